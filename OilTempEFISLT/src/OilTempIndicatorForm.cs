/*
 * Shows one oil temperature reading as a borderless, always-on-top gauge drawn by an
 * instrumentation widget, with its scale, colour bands, label and units read from an instrument
 * ini file. On load the form looks up named gauge objects, applies the ini settings, restores the
 * saved screen position and scale, opens the engine data source and starts two timers. The timer
 * named displayTimer reads the chosen temperature channel at the configured interval, converts
 * between Celsius and Fahrenheit when needed, and plans a needle move. simValueTimer then moves
 * the needle one step every 50 ms and recolours the warning elements. Position, lock state and
 * scale are written back to the ini file on wheel or key resizing and whenever the form loses
 * focus.
 */
#region Using directives

using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using PerpetuumSoft.Framework.Drawing;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

using MemoryMap;
using Utility;

using Label = PerpetuumSoft.Instrumentation.Model.Label;

#endregion


/// <summary>
/// Both timers are Windows Forms timers, so their ticks run on the UI thread and never overlap the
/// mouse, key and menu handlers that share these fields.
/// </summary>
public sealed class OilTempIndicatorForm : System.Windows.Forms.Form
    {

		/// <summary>
		/// Win32 imports used by OnMouseDown to hand a drag of the borderless window to the window
		/// manager.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
		
		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();
		
		/// <summary>
		/// When true, the wheel does not rescale and a left-button press does not start a drag; set
		/// from the ini by loadPosition and from the Lock position menu item.
		/// </summary>
		bool lockPosition = false;
	
		public string[] commandLineArgs = Environment.GetCommandLineArgs();

		/// <summary>
		/// Multiplier on the base 266 x 64 pixel size; changed by wheel and keys, restored from the
		/// ini and written back by savePosition.
		/// </summary>
		double scaleFactor = 1.00;
		
		/// <summary>
		/// Selects which of the four OilTemp channels simValueTimer_Tick reads, by comparison with
		/// InstrumentSettings.OilTempMetric through OilTempMetric3.
		/// </summary>
		string tempMetric = InstrumentSettings.OilTempMetric;
		/// <summary>
		/// scaleUnit is the unit the gauge scale is drawn in (ini "unit"). dataUnit is the
		/// unit the engine data arrives in (ini "displayMetric"). A conversion happens only when
		/// the two differ.
		/// </summary>
		string scaleUnit = "oC";
		string dataUnit = "oC";
		
		/// <summary>
		/// When false, OnWarning leaves the warning colours as they are.
		/// </summary>
		bool alarms = true;
		

		/// <summary>
		/// Band limits read by InitializeSlider and tested by OnWarning; each band is the closed
		/// range from a field to its matching Alarm field, for example lowerRedLimit to
		/// lowerRedLimitAlarm, 0 to 15 by default.
		/// </summary>
		double lowerRedLimit;
		double lowerRedLimitAlarm;

		double lowerYellowLimit;
		double lowerYellowLimitAlarm;

		double upperGreenLimit;
		double upperGreenLimitAlarm;

		double upperYellowLimit;
		double upperYellowLimitAlarm;

		double upperRedLimit;
		double upperRedLimitAlarm;
		
		bool powerOn = true;
		/// <summary>
		/// Shared by the two timers: simValueTimer_Tick sets the remaining move as stepCount steps
		/// of stepValue, and doStep consumes them.
		/// </summary>
		double stepValue;
		int stepCount;
		/// <summary>
		/// Number of 50 ms steps used to reach each new reading.
		/// </summary>
		int stepping = InstrumentSettings.defaultStepping;
		
        #region Class Variables

		/// <summary>
		/// Passed with powerOn to PowerUtils.IsSwitchedOn; InitializeSlider always sets it to the
		/// opposite of powerOn.
		/// </summary>
		private bool pluginLock;
		/// <summary>
		/// Gauge objects looked up by name in OnFormLoad; they must be set before InitializeSlider
		/// or OnWarning run.
		/// </summary>
		Slider oilTemp;
		Label warningBackdrop;
		Label warningLabel;
		RingSector warningRing;

		private System.ComponentModel.IContainer components;
		private IndicatorWidget imageWidget1;
		private System.Windows.Forms.Timer displayTimer;
		private System.Windows.Forms.Timer simValueTimer;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem configToolStripMenuItem;
		private ToolStripMenuItem lockposToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem resetSizeToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem exitToolStripMenuItem;
        #endregion

        #region Class Constructor, Destructor

        public OilTempIndicatorForm()
        {
            //
            // Required for Windows Form Designer support
			
            InitializeComponent();

			
			// Twelve or more arguments, counting the executable path at index 0, mean the gauge
			// was started with panel parameters; settings then come from a per-panel ini file and
			// the Close item is hidden.
			if (commandLineArgs.Length >= 12)
			{
				StartUp.parseCommandLine(commandLineArgs);
				
				// With panel name P and instrument number 3 this gives dataFilePath +
				// TempGaugeEFIS\P\3.ini.
				ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + @"TempGaugeEFIS\" + InstrumentSettings.panelName + @"\" + InstrumentSettings.instrumentNumber + ".ini";
				
				exitToolStripMenuItem.Visible = false;
				toolStripSeparator1.Visible = false;
				
				// A locked instrument loses its ContextMenu here; OnFormLoad also removes the
				// ContextMenuStrip.
				if (InstrumentSettings.lockInstrument)
				{
					imageWidget1.ContextMenu = null;
				}
			}
			else
			{
				ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + InstrumentSettings.oilTempEFISLTINI;
			}

			// Without a licence, OnLicenseTimerTick stops reading and hides the gauge after 600000
			// ms, which is ten minutes.
			if (InstrumentSettings.instrumentLicensed == false)
			{
				Timer licenseTimer = new Timer();		
				licenseTimer.Tick += new EventHandler(OnLicenseTimerTick);	
				licenseTimer.Interval = 600000;
				licenseTimer.Enabled = true;
			}
			
			// Wheel events come from the widget, which covers the whole form.
			imageWidget1.MouseWheel += new MouseEventHandler(OnMouseScroll);
			
        }
		
		/// <summary>
		/// With displayTimer off no new move is planned, so doStep stops once the current stepCount
		/// is spent.
		/// </summary>
		private void OnLicenseTimerTick(object Sender, EventArgs e)
		{
			displayTimer.Enabled = false;
			imageWidget1.Visible = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Sets form and widget to the base size times scale, rounded; scale 1.5 gives 399 x 96.
		/// ZoomScale gets the same factor so the drawing fills the new size.
		/// </summary>
		private void scaleForm(double scale)
		{

			//resize the form and image widget
			this.Size = new Size( (int)Math.Round( 266.0 * scale ), (int)Math.Round( 64.0 * scale ) );
			
			imageWidget1.Size = Size;
			
			imageWidget1.ZoomScale = scale;

		}
		
		/// <summary>
		/// One wheel notch of Delta 120 gives 120 / 1000 / 16 = 0.0075, the same step as the plus
		/// and minus keys; a negative Delta shrinks the gauge. Each change is saved at once.
		/// </summary>
		void OnMouseScroll(object Sender, MouseEventArgs e)
        {

         if (!lockPosition)
         {

         double s = ((double)(e.Delta) /1000) / 16;
 	
		    scaleFactor += s;
		
		    scaleForm(scaleFactor);
		
			savePosition();
         }

        }
		
		/// <summary>
		/// Numpad plus and minus change the scale by 0.0075; any other key leaves factor at 0 but
		/// still rescales and saves. Unlike the wheel handler, this does not check lockPosition.
		/// </summary>
		void OnKeyDown(object sender, KeyEventArgs e)
		{
			double factor = 0.0000;
			
			if (e.KeyCode == Keys.Add) {factor = 0.0075;}
			
			if (e.KeyCode == Keys.Subtract) {factor = -0.0075;}
			
			scaleFactor += factor;
			
			scaleForm(scaleFactor);
			
			savePosition();
		}
		
		/// <summary>
		/// Stores the location relative to the top-left corner of the form's current screen,
		/// together with that screen's index. Example: a form at (2000, 100) on a screen whose
		/// bounds start at (1920, 0) saves x 80 and y 100.
		/// </summary>
		private void savePosition()
		{
			Screen sc = Screen.FromControl(this);
			
			int screenID = Array.IndexOf(Screen.AllScreens, sc);
				
			int offsetX = sc.Bounds.X;
			int offsetY = sc.Bounds.Y;

			int xLoc = this.Location.X - offsetX;
			int yLoc = this.Location.Y - offsetY;

			IniFiles.WriteInstrumentIni("position", "screenID", screenID.ToString());
			IniFiles.WriteInstrumentIni("position", "x", xLoc.ToString());
			IniFiles.WriteInstrumentIni("position", "y", yLoc.ToString());
			
			// Lock state and scale are saved with the position on every call.
			IniFiles.WriteInstrumentIni("position", "locked", lockposToolStripMenuItem.Checked.ToString());
			IniFiles.WriteInstrumentIni("scale", "scale", scaleFactor.ToString()); 

		}

		
        /// <summary>
        /// Reverses savePosition by adding the saved offsets to the chosen screen's origin. Nothing
        /// is restored unless an x entry exists, but the form is rescaled in every case, at 1.0 if
        /// no scale was read.
        /// </summary>
        private void loadPosition()
        {

			if (IniFiles.ReadInstrumentIni("position", "x") != null)
			{
				
				int screenID = 0;
				
				if (IniFiles.ReadInstrumentIni("position", "screenID") != null)
					screenID = int.Parse(IniFiles.ReadInstrumentIni("position", "screenID"));
				
				// A saved index past the current screen count, such as 2 with two monitors, falls
				// back to index 0.
				if (screenID > (Screen.AllScreens.Count() - 1))
					screenID = 0;
				
				Screen sc = Screen.AllScreens[screenID];

				int offsetX = sc.Bounds.X;
				int offsetY = sc.Bounds.Y;
				
				int x = int.Parse(IniFiles.ReadInstrumentIni("position", "x")) + offsetX;
				int y = int.Parse(IniFiles.ReadInstrumentIni("position", "y")) + offsetY;

				this.Location = new Point(x, y);
				
				if (IniFiles.ReadInstrumentIni("position", "locked") != null)
				{
					// The instrument-wide lock is applied only when a locked entry exists; with no
					// entry the gauge is unlocked.
					lockPosition = ((bool.Parse(IniFiles.ReadInstrumentIni("position", "locked"))) || (InstrumentSettings.lockInstrument));
				}
				else
				{
					lockPosition = false;
				}
				
				lockposToolStripMenuItem.Checked = lockPosition;
				
				if (IniFiles.ReadInstrumentIni("scale", "scale") != null)
				{
					scaleFactor = double.Parse(IniFiles.ReadInstrumentIni("scale", "scale"));
				}

			}
			
			//set the form size and scale factor of the image and gauge widgets
			scaleForm(scaleFactor);

		}

		
        #region Class Methods
        /// <summary>
        /// Reads every gauge setting from the instrument ini, using a built-in default for each
        /// absent key, and pushes the values into the scale, limit sliders and labels. Runs from
        /// OnFormLoad and again after the configuration dialog closes, so it must be safe to
        /// repeat.
        /// </summary>
        private void InitializeSlider()
        {
			
			// Both are overwritten below, from the ini or with defaults 0 and 170.
			double upperTemp = 0;
			double lowerTemp = 120.00;
			string lowerTempText = InstrumentSettings.defaultLowerTempText;
			
			//Access the Gauge Elements
			Scale tempScale = null;
			
			Slider lRL = null;
			Slider uRL = null;
			
			Slider lRLA = null;
			Slider lYL = null;
			
			Slider lYLA = null;
			Slider uGL = null;
			
			Slider uGLA = null;
			Slider uYL = null;
			
			Slider uYLA = null;
			Slider uRLA = null;

			
			// Objects are found by their names in the widget's instrument definition; a missing
			// name yields null and the later assignment throws.
			Label LT = this.imageWidget1.Instrument.GetObject("AD1_label4") as Label;
			
			tempScale = this.imageWidget1.Instrument.GetObject("AD1_scale") as Scale;

			lRL = this.imageWidget1.Instrument.GetObject("AD1_lrl") as Slider;

			uRL = this.imageWidget1.Instrument.GetObject("AD1_url") as Slider;

			lRLA = this.imageWidget1.Instrument.GetObject("AD1_lrla") as Slider;

			lYL = this.imageWidget1.Instrument.GetObject("AD1_lyl") as Slider;

			lYLA = this.imageWidget1.Instrument.GetObject("AD1_lyla") as Slider;

			uGL = this.imageWidget1.Instrument.GetObject("AD1_ugl") as Slider;

			uGLA = this.imageWidget1.Instrument.GetObject("AD1_ugla") as Slider;

			uYL = this.imageWidget1.Instrument.GetObject("AD1_uyl") as Slider;

			uYLA = this.imageWidget1.Instrument.GetObject("AD1_yla") as Slider;

			uRLA = this.imageWidget1.Instrument.GetObject("AD1_rla") as Slider;

			//Set values of the gauge elements

			if (IniFiles.ReadInstrumentIni("settings", "metric") != null)
			{
				tempMetric = IniFiles.ReadInstrumentIni("settings", "metric");
			}
			else
			{
				tempMetric = InstrumentSettings.OilTempMetric;
			}

			// A unit that is present but matches neither constant leaves scaleUnit and the
			// backdrop text as they were before.
			if (IniFiles.ReadInstrumentIni("settings", "unit") != null)
			{
	
				if (IniFiles.ReadInstrumentIni("settings", "unit") == InstrumentSettings.fahrenheit)
				{
					warningBackdrop.Text = "oF";
					scaleUnit = "oF";
				}
	
				else if (IniFiles.ReadInstrumentIni("settings", "unit") == InstrumentSettings.celsius)
				{
					warningBackdrop.Text = "oC";
					scaleUnit = "oC";
				}
			}

			else
			{
				warningBackdrop.Text = "oC";
				scaleUnit = "oC";
			}
			
			if (IniFiles.ReadInstrumentIni("settings", "displayMetric") != null)
			{
	
				if (IniFiles.ReadInstrumentIni("settings", "displayMetric") == InstrumentSettings.fahrenheit)
				{
					dataUnit = "oF";
				}
	
				else if (IniFiles.ReadInstrumentIni("settings", "displayMetric") == InstrumentSettings.celsius)
				{
					dataUnit = "oC";
				}
			}

			else
			{
				dataUnit = "oC";
			}
			
			if (IniFiles.ReadInstrumentIni("settings", "label") != null)
			{
				lowerTempText = IniFiles.ReadInstrumentIni("settings", "label");
			}
			else
			{
				lowerTempText = "OIL TEMP";
			}
			
			if (IniFiles.ReadInstrumentIni("settings", "alarms") != null)
			{
				alarms = Convert.ToBoolean(IniFiles.ReadInstrumentIni("settings", "alarms"));
			}
			else
			{
				alarms = true;
			}
			
			//Set the scale limits
			if (IniFiles.ReadInstrumentIni("settings", "end_value") != null)
			{
				upperTemp = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "end_value"));
			}
			
			else
			{
				upperTemp = 170.00;			
			}
			
			if (IniFiles.ReadInstrumentIni("settings", "start_value") != null)
			{
				lowerTemp = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "start_value"));
			}
			
			else
			{
				lowerTemp = 0.00;
			}
			
			if (IniFiles.ReadInstrumentIni("settings", "green_lower") != null)
			{
				upperGreenLimit = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "green_lower"));
			}
			else
			{
				upperGreenLimit = 50.00;		
			}
			
			if (IniFiles.ReadInstrumentIni("settings", "green_upper") != null)
			{
				upperGreenLimitAlarm = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "green_upper"));
			}
			else
			{
				upperGreenLimitAlarm = 120.00;		
			}
			
			//Set the redline limits
			if (IniFiles.ReadInstrumentIni("settings", "redline_lower_low") != null)
			{
				// Only the lower key is tested; its paired upper key is read with it. The three
				// other bands work the same way.
				lowerRedLimit = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "redline_lower_low"));
				lowerRedLimitAlarm =  Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "redline_upper_low"));
			}
			else
			{
				lowerRedLimit = 0.00;
				lowerRedLimitAlarm = 15.00;			
			}
			
			if (IniFiles.ReadInstrumentIni("settings", "redline_lower_high") != null)
			{
				upperRedLimit = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "redline_lower_high"));
				upperRedLimitAlarm = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "redline_upper_high"));
			}
			else
			{
				upperRedLimit = 155.00;
				upperRedLimitAlarm = 170.00;		
			}
			
			//Set the warning limits
			
			if (IniFiles.ReadInstrumentIni("settings", "warning_lower_low") != null)
			{
				lowerYellowLimit = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "warning_lower_low"));
				lowerYellowLimitAlarm =  Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "warning_upper_low"));
			}
			else
			{
				lowerYellowLimit = 15.00;
				lowerYellowLimitAlarm = 50.00;		
			}
			
			if (IniFiles.ReadInstrumentIni("settings", "warning_lower_high") != null)
			{
				upperYellowLimit = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "warning_lower_high"));
				upperYellowLimitAlarm = Convert.ToDouble(IniFiles.ReadInstrumentIni("settings", "warning_upper_high"));
			}
			else
			{
				upperYellowLimit = 120.00;
				upperYellowLimitAlarm = 155.00;
			}
			
			
			LT.Text = lowerTempText;
			warningBackdrop.Text = scaleUnit;
			
			tempScale.Minimum = lowerTemp;
			
			tempScale.Maximum = upperTemp;

			// Each slider receives its limit in this fixed pairing, which decides where each band
			// marker sits on the scale.
			lYLA.Value = upperGreenLimit;

			uGL.Value = upperGreenLimitAlarm;

			lRL.Value = lowerRedLimit;

			uRL.Value = lowerRedLimitAlarm;

			uYLA.Value = upperRedLimit;

			uRLA.Value = upperRedLimitAlarm;

			lRLA.Value = lowerYellowLimit;

			lYL.Value = lowerYellowLimitAlarm;

			uGLA.Value = upperYellowLimit;

			uYL.Value = upperYellowLimitAlarm;
			
			// Any value other than exactly ON, for example on or OFF, turns the gauge's power off.
			if (IniFiles.ReadInstrumentIni("settings","switch") != null)
			{
				powerOn = IniFiles.ReadInstrumentIni("settings","switch") == "ON";
				pluginLock = !powerOn;
			}
			else
			{
				powerOn = true;
				pluginLock = !powerOn;
			}
			
			// Recalculate makes the widget apply the new scale and slider values.
			this.imageWidget1.Instrument.Recalculate();
		}	
		#endregion
		
		
		/// <summary>
		/// Order matters: the named objects are looked up before InitializeSlider writes
		/// warningBackdrop, and the engine data source is opened before the timers that read it are
		/// enabled.
		/// </summary>
		private void OnFormLoad(object Sender, EventArgs e)
		{

			oilTemp = this.imageWidget1.Instrument.GetObject("AD1_ind") as Slider;
			warningLabel = this.imageWidget1.Instrument.GetObject("AD1_label3") as Label;
			warningBackdrop = this.imageWidget1.Instrument.GetObject("AD1_backdrop") as Label;
			warningRing = this.imageWidget1.Instrument.GetObject("AD1_ring2") as RingSector;
			
			
			InitializeSlider();
			loadPosition();
			
			InitializePluginLock();
			if (InstrumentSettings.lockInstrument)
			{
				imageWidget1.ContextMenuStrip = null;
			}
			simValueTimer.Enabled = true;
			// displayTimer drives the data reads in simValueTimer_Tick; simValueTimer, fixed at 50
			// ms, drives the needle steps.
			displayTimer.Interval = InstrumentSettings.valueReadInterval;
			displayTimer.Enabled = true;

			
		}

		
		/// <summary>
		/// Opens or creates the engine data source and sets up power tracking; must run before the
		/// first read.
		/// </summary>
		private void InitializePluginLock()
		{
			EngineData.openOrCreate();
			EngineData.initialize();
			PowerUtils.initialize();
		}

		/// <summary>
		/// A left press while unlocked releases mouse capture and sends the move message, so the
		/// window manager drags the borderless form. Nothing happens while the widget is hidden.
		/// </summary>
		private void OnMouseDown(object Sender, MouseEventArgs e)
		{
			if (this.imageWidget1.Visible == true)
			{
				if (e.Button == MouseButtons.Left)
				{
					//Check the lock flag
					if (lockPosition == false)
					{
						//Make the cursor into a hand
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
						//Release the mouse
						ReleaseCapture();
						//Send the move message to the window manager
						SendMessage(this.Handle, 0xA1, 0x2, 0);
					}
					else
					{
						//Show "no parking" - ie: changed cursor to indicated parking/placing not allowed.
						System.Windows.Forms.Cursor.Current =
							
							System.Windows.Forms.Cursors.No;
					}
				}
			}
		}

		/// <summary>
		/// Saving here also records the new location after a drag.
		/// </summary>
		private void OnDeactivate(object Sender, EventArgs e)
		{

			//Write to the ini file when the gauge loses focus.
			savePosition();
		}

		private void OnMouseUp(object Sender, MouseEventArgs e)
		{
			//Return the cursor to its standard type.
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
		
		/// <summary>
		/// Formats with the current culture; no rounding takes place.
		/// </summary>
		private string fixRound(double num)
		{
			return num.ToString();
		}

		/// <summary>
		/// CheckOnClick flips Checked before Click is raised, so this reads and stores the new
		/// state.
		/// </summary>
		private void OnLockPositionClick(object sender, EventArgs e)
		{
			IniFiles.WriteInstrumentIni("position", "locked", lockposToolStripMenuItem.Checked.ToString());
			lockPosition = lockposToolStripMenuItem.Checked;
		}

		/// <summary>
		/// Returns to 266 x 64; the new scale reaches the ini on the next savePosition.
		/// </summary>
		private void OnResetSizeClick(object sender, EventArgs e)
		{
			scaleFactor = 1.00;
			scaleForm(scaleFactor);
		}

		private void OnExitClick(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Inside the green band the label, backdrop and ring turn white. Outside it the bands are
		/// tried in order low red, low yellow, high yellow, high red, and the first one containing
		/// temp sets the colour. With defaults, 15 is red because both low bands include it, and
		/// 155 is yellow. A value in no band, such as 180, leaves the colours unchanged.
		/// </summary>
		private void OnWarning(double temp)
		{
					
			if (alarms)
			{
	
			 if (temp < upperGreenLimit || temp > upperGreenLimitAlarm)
   			  {

			   if (temp <= lowerRedLimitAlarm && temp >= lowerRedLimit)
			   {
			   	  warningLabel.Fill = new SolidFill(Color.Red);
				  warningBackdrop.Fill = new SolidFill(Color.Red);
				  warningRing.Fill = new SolidFill(Color.Red);
				  return;
			   }

			   if (temp <= lowerYellowLimitAlarm && temp >= lowerYellowLimit)
			   {
			   	  warningLabel.Fill = new SolidFill(Color.Yellow);
				  warningBackdrop.Fill = new SolidFill(Color.Yellow);
				  warningRing.Fill = new SolidFill(Color.Yellow);
				  return;
			   }

			   if (temp <= upperYellowLimitAlarm && temp >= upperYellowLimit)
			   {
			   	  warningLabel.Fill = new SolidFill(Color.Yellow);
				  warningBackdrop.Fill = new SolidFill(Color.Yellow);
				  warningRing.Fill = new SolidFill(Color.Yellow);
				  return;
			   }

			   if (temp <= upperRedLimitAlarm && temp >= upperRedLimit)
			   {
			   	  warningLabel.Fill = new SolidFill(Color.Red);
				  warningBackdrop.Fill = new SolidFill(Color.Red);
				  warningRing.Fill = new SolidFill(Color.Red);
				  return;
			   }
			  }
			
			 else
			 {
			
			  warningLabel.Fill = new SolidFill(Color.White);
			  warningBackdrop.Fill = new SolidFill(Color.White);
			  warningRing.Fill = new SolidFill(Color.White);

			 }
			}

		}
		
		/// <summary>
		/// Reads engine data, picks one oil temperature channel by tempMetric and converts when the
		/// data and scale units differ, then plans the needle move and shows or hides the widget by
		/// power state. Any exception is swallowed so the timer keeps running, and the rest of that
		/// tick is skipped.
		/// </summary>
		private void simValueTimer_Tick(object Sender, EventArgs e)
		{

			try
			{
				EngineData.read();
				double tempDisplay = 0;
				
				double currSliderValue = oilTemp.Value;
	
				// If tempMetric matches none of the four channel constants, tempDisplay stays 0
				// and the needle is sent to 0.
				if (tempMetric == InstrumentSettings.OilTempMetric && dataUnit == "oF" && scaleUnit == "oC")
				{
					tempDisplay = Conv.DEGFtoDEGC(EngineData.data.OilTemp1);
				}
	
				else if (tempMetric == InstrumentSettings.OilTempMetric && dataUnit == "oC" && scaleUnit == "oF")
				{
					tempDisplay = Conv.DEGCtoDEGF(EngineData.data.OilTemp1);
				}
				
				else if (tempMetric == InstrumentSettings.OilTempMetric && dataUnit == scaleUnit)
				{
					tempDisplay = EngineData.data.OilTemp1;
				}
	
				else if (tempMetric == InstrumentSettings.OilTempMetric1 && dataUnit == "oF" && scaleUnit == "oC")
				{
					tempDisplay = Conv.DEGFtoDEGC(EngineData.data.OilTemp2);
				}
	
				else if (tempMetric == InstrumentSettings.OilTempMetric1 && dataUnit == "oC" && scaleUnit == "oF")
				{
					tempDisplay = Conv.DEGCtoDEGF(EngineData.data.OilTemp2);
				}
				
				else if (tempMetric == InstrumentSettings.OilTempMetric1 && dataUnit == scaleUnit)
				{
					tempDisplay = EngineData.data.OilTemp2;
				}
	
				else if (tempMetric == InstrumentSettings.OilTempMetric2 && dataUnit == "oF" && scaleUnit == "oC")
				{
					tempDisplay = Conv.DEGFtoDEGC(EngineData.data.OilTemp3);
				}
	
				else if (tempMetric == InstrumentSettings.OilTempMetric2 && dataUnit == "oC" && scaleUnit == "oF")
				{
					tempDisplay = Conv.DEGCtoDEGF(EngineData.data.OilTemp3);
				}
				
				else if (tempMetric == InstrumentSettings.OilTempMetric2 && dataUnit == scaleUnit)
				{
					tempDisplay = EngineData.data.OilTemp3;
				}
	
				else if (tempMetric == InstrumentSettings.OilTempMetric3 && dataUnit == "oF" && scaleUnit == "oC")
				{
					tempDisplay = Conv.DEGFtoDEGC(EngineData.data.OilTemp4);
				}
	
				else if (tempMetric == InstrumentSettings.OilTempMetric3 && dataUnit == "oC" && scaleUnit == "oF")
				{
					tempDisplay = Conv.DEGCtoDEGF(EngineData.data.OilTemp4);
				}
				
				else if (tempMetric == InstrumentSettings.OilTempMetric3 && dataUnit == scaleUnit)
				{
					tempDisplay = EngineData.data.OilTemp4;
				}
				
	
				// A new plan replaces any steps left from the last read. Example: needle at 80,
				// reading 100, stepping 10 gives 2.0 per 50 ms step.
				if (tempDisplay != currSliderValue)
				{
					stepCount = stepping;
					stepValue = (tempDisplay - currSliderValue) / stepCount;
				}
				else
				{
					stepCount = 0;
					stepValue = 0.00;
				}
				
				// The widget is shown again only when power changes to on, and the form is then
				// brought to the front.
				bool isOn = PowerUtils.IsSwitchedOn(pluginLock, powerOn);
				
				if ((!(isOn)) && (imageWidget1.Visible == true))
				{
					imageWidget1.Visible = false;
				}
				else if ((isOn) && (imageWidget1.Visible == false))
				{
					imageWidget1.Visible = true;
					
					this.BringToFront();
				}
			}
			catch{}				

	}
	
		/// <summary>
		/// Adds one stepValue per tick until stepCount reaches 0 and checks warnings after each
		/// move; the last step reaches the target only up to floating-point rounding.
		/// </summary>
		private void doStep(object Sender, EventArgs e)
		{
			if (stepCount > 0)
			{
				oilTemp.Value = oilTemp.Value + stepValue;
				OnWarning(oilTemp.Value);
				stepCount--;
			}
		}
		
		/// <summary>
		/// Reset size is disabled while the position is locked.
		/// </summary>
		private void OnOpenContextMenu(object sender, EventArgs e)
		{
			resetSizeToolStripMenuItem.Enabled = !(lockposToolStripMenuItem.Checked);
		}
		
		/// <summary>
		/// The dialog is modal; afterwards InitializeSlider re-reads the ini so edits take effect
		/// at once.
		/// </summary>
		private void OnConfigClick(object sender, EventArgs e) {
		            ConfigForm configForm = new ConfigForm();
		            configForm.ShowDialog();
		            configForm.Dispose();
		            InitializeSlider();
		}

		/// <summary>
		/// Builds the widget, menu and timers. The form is borderless, topmost and kept out of the
		/// taskbar, and its back colour equals TransparencyKey, so only the drawn gauge shows.
		/// StartPosition Manual keeps the Location set by loadPosition. displayTimer ticks call
		/// simValueTimer_Tick, and simValueTimer ticks call doStep.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OilTempIndicatorForm));
			this.imageWidget1 = new IndicatorWidget();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.configToolStripMenuItem = new ToolStripMenuItem();
			this.lockposToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.resetSizeToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.exitToolStripMenuItem = new ToolStripMenuItem();
			this.displayTimer = new System.Windows.Forms.Timer(this.components);
			this.simValueTimer = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageWidget1
			// 
			this.imageWidget1.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.imageWidget1.ContextMenuStrip = this.contextMenuStrip1;
			this.imageWidget1.Cursor = Cursors.Default;
			this.imageWidget1.HideFocusRectangle = true;
			this.imageWidget1.InstrumentationStream = resources.GetString("imageWidget1.InstrumentationStream");
			this.imageWidget1.Location = new Point(0, 0);
			this.imageWidget1.Maximum = 0D;
			this.imageWidget1.Minimum = 0D;
			this.imageWidget1.Name = "imageWidget1";
			this.imageWidget1.Size = new Size(266, 64);
			this.imageWidget1.TabIndex = 1;
			this.imageWidget1.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.imageWidget1.MouseDown += new MouseEventHandler(this.OnMouseDown);
			this.imageWidget1.MouseUp += new MouseEventHandler(this.OnMouseUp);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Font = new Font("Segoe UI", 9F);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
				this.configToolStripMenuItem,
				this.lockposToolStripMenuItem,
				this.toolStripSeparator2,
				this.resetSizeToolStripMenuItem,
				this.toolStripSeparator1,
				this.exitToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(182, 104);
			this.contextMenuStrip1.Opening += new CancelEventHandler(this.OnOpenContextMenu);
			// 
			// configToolStripMenuItem
			// 
			this.configToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("configToolStripMenuItem.Image");
			this.configToolStripMenuItem.Name = "configToolStripMenuItem";
			this.configToolStripMenuItem.Size = new Size(181, 22);
			this.configToolStripMenuItem.Text = "Configure";
			this.configToolStripMenuItem.ToolTipText = "Open the gauge configuration";
			this.configToolStripMenuItem.Click += new EventHandler(this.OnConfigClick);
			// 
			// lockposToolStripMenuItem
			// 
			this.lockposToolStripMenuItem.CheckOnClick = true;
			this.lockposToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("lockposToolStripMenuItem.Image");
			this.lockposToolStripMenuItem.ImageAlign = ContentAlignment.MiddleLeft;
			this.lockposToolStripMenuItem.Name = "lockposToolStripMenuItem";
			this.lockposToolStripMenuItem.Size = new Size(181, 22);
			this.lockposToolStripMenuItem.Text = "Lock position";
			this.lockposToolStripMenuItem.ToolTipText = "Lock the gauge at its current position";
			this.lockposToolStripMenuItem.Click += new EventHandler(this.OnLockPositionClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(178, 6);
			// 
			// resetSizeToolStripMenuItem
			// 
			this.resetSizeToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("resetSizeToolStripMenuItem.Image");
			this.resetSizeToolStripMenuItem.Name = "resetSizeToolStripMenuItem";
			this.resetSizeToolStripMenuItem.Size = new Size(181, 22);
			this.resetSizeToolStripMenuItem.Text = "Reset size";
			this.resetSizeToolStripMenuItem.Click += new EventHandler(this.OnResetSizeClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(178, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("exitToolStripMenuItem.Image");
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new Size(181, 22);
			this.exitToolStripMenuItem.Text = "Close";
			this.exitToolStripMenuItem.ToolTipText = "Close the gauge";
			this.exitToolStripMenuItem.Click += new EventHandler(this.OnExitClick);
			// 
			// displayTimer
			// 
			this.displayTimer.Tick += new EventHandler(this.simValueTimer_Tick);
			// 
			// simValueTimer
			// 
			this.simValueTimer.Interval = 50;
			this.simValueTimer.Tick += new EventHandler(this.doStep);
			// 
			// OilTempIndicatorForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.DarkSlateGray;
			this.ClientSize = new Size(266, 64);
			this.ControlBox = false;
			this.Controls.Add(this.imageWidget1);
			this.DoubleBuffered = true;
			this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = SystemColors.ControlText;
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OilTempIndicatorForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.TopMost = true;
			this.TransparencyKey = Color.DarkSlateGray;
			this.Deactivate += new EventHandler(this.OnDeactivate);
			this.Load += new EventHandler(this.OnFormLoad);
			this.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.MouseDown += new MouseEventHandler(this.OnMouseDown);
			this.MouseUp += new MouseEventHandler(this.OnMouseUp);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

}
