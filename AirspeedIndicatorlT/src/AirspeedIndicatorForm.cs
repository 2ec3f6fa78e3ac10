/*
 * Shows an airspeed gauge in a borderless, always-on-top window whose needle follows airspeed read
 * through FlightData and EnviroData. On load, the form looks up the gauge's named sliders and
 * groups, applies bezel, position, zoom and scale settings from the instrument INI file, opens the
 * data sources, and then starts two timers. flightDataTimer reads new data, sets the power flag
 * and picks a target needle value. instrumentationTimer then moves the needle toward that target
 * in equal steps, and the two timers share stepsRemaining and stepValue. Dragging, wheel and keys
 * move and zoom the window, and the context menu edits settings that are written back to the same
 * INI file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Drawing;
using System.Linq;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Utility;
using MemoryMap;
using AirspeedIndicatorlT.Properties;

public sealed class AirspeedIndicatorForm : Form
{
    /// <summary>
    /// When true, left-click dragging and zooming are ignored; it mirrors the Click Through menu
    /// item and is restored from the INI file.
    /// </summary>
    private bool clickThrough;
    private double zoomScale = 1d;
    public string[] commandLineArgs = Environment.GetCommandLineArgs();
    /// <summary>
    /// Number of animation ticks used to move the needle from its current position to a new target.
    /// </summary>
    private int stepping = InstrumentSettings.defaultStepping;
    private string speedUnits = "IASkts";
    /// <summary>
    /// Animation state written by flightDataTimer_Tick and consumed by instrumentationTimer_Tick:
    /// the ticks still to run and the amount added per tick.
    /// </summary>
    private int stepsRemaining;
    private double stepValue;
    private Slider needleSlider;
    private Slider overSpeedSlider;
    private Slider powerFlagSlider;
    private Group dayObjects;
    private Group nightObjects;
    private double knotsToMph = 1.15077945;
    private Group bezelGroup;
    private bool pilotSystem = true;
    private bool copilotSystem = false;
    private double knotsToKmh = 1.852;
    /// <summary>
    /// Multiplier from the needle's knot value to the value of the over-speed slider: 1 for knots,
    /// knotsToMph or knotsToKmh, chosen in GetOverSpdSettings.
    /// </summary>
    private double speedFactor = 1d;
    private IContainer components;
    /// <summary>
    /// Readings below this value put the needle at zero instead of showing the reading.
    /// </summary>
    private double minimumSpeed = 20d;

    public AirspeedIndicatorForm()
    {
        InitializeComponent();

        // Environment.GetCommandLineArgs includes the executable path as element 0. With at least
        // 12 entries, the INI path is built from the parsed panel name and instrument number, and
        // the Close item is hidden; otherwise a fixed default instrument file is used.
        if (commandLineArgs.Length >= 12)
        {
            StartUp.parseCommandLine(commandLineArgs);
            ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + "Resource\\data\\" + InstrumentSettings.panelName + "_" + InstrumentSettings.instrumentNumber + ".instrument";
            closeToolStripMenuItem.Visible = false;
            toolStripSeparator1.Visible = false;
            if (InstrumentSettings.lockInstrument)
            {
                this.instrumentWidget.ContextMenu = null;
            }
        }
        else
        {
            ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + @"Resource\data\ASI_xPlane_Pilot.instrument";
        }

        // In an unlicensed run, a timer hides the gauge widget after 600000 ms (ten minutes); the
        // form itself stays open.
        if (!(InstrumentSettings.instrumentLicensed))
        {
            System.Windows.Forms.Timer trialTimer = new System.Windows.Forms.Timer();
            trialTimer.Tick += hideASI;
            trialTimer.Interval = 600000;
            trialTimer.Enabled = true;
        }

        // MouseWheel is attached here because it is not wired with the other widget events in
        // InitializeComponent.
        instrumentWidget.MouseWheel += instrumentWidget_MouseWheel;
    }

    void hideASI(object sender, EventArgs e)
    {
        instrumentWidget.Visible = false;
    }

    /// <summary>
    /// Keeps the form square at 260 pixels times the scale, so a scale of 1.5 gives 390 x 390, and
    /// sizes the widget and its drawing zoom to match.
    /// </summary>
    private void SetZoomScale(double _zoomScale)
    {
        this.Size = new System.Drawing.Size((int)Math.Round(260 * _zoomScale), (int)Math.Round(260 * _zoomScale));
        instrumentWidget.Size = this.Size;
        instrumentWidget.ZoomScale = _zoomScale ;
    }

    private void instrumentWidget_MouseWheel(object sender, MouseEventArgs e)
    {
        if (clickThrough == false)
        {
            // A standard wheel notch has a Delta of 120, which gives 120 / 1000 / 16 = 0.0075, the
            // same step that the + and - keys use.
            double add = (e.Delta / 1000d) / 16;
            zoomScale = zoomScale + add;
            this.SetZoomScale(zoomScale);
            StoreSettings();
        }
    }

    private void instrumentWidget_KeyDown(object sender, KeyEventArgs e)
    {
        if (clickThrough == false)
        {
            // Keys other than Add and Subtract leave add at 0, but the size is still reapplied and
            // the settings are still saved.
            double add = 0;
            if (e.KeyCode == Keys.Add)
            {
                add = 0.0075d;
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                add = -0.0075d;
            }

            zoomScale = zoomScale + add;
            this.SetZoomScale(zoomScale);
            StoreSettings();
        }
    }

    /// <summary>
    /// The location is stored relative to the top-left corner of the monitor that holds the form.
    /// For example, on a monitor at X = 1920, a form at X = 2000 is saved as PlaceX 80.
    /// LoadSettings adds the monitor origin back when it restores the location.
    /// </summary>
    private void StoreSettings()
    {
        Screen myScreen = Screen.FromControl(this);
        int screenNumber = Array.IndexOf(Screen.AllScreens, myScreen);
        int x, y;
        x = myScreen.Bounds.X;
        y = myScreen.Bounds.Y;

        int xoffset = this.Location.X - x;
        int yoffset = this.Location.Y - y;

        IniFiles.WriteInstrumentIni("INSTRUMENTLOCATION", "MonitorNBR", screenNumber.ToString());
        IniFiles.WriteInstrumentIni("INSTRUMENTLOCATION", "PlaceX", xoffset.ToString());
        IniFiles.WriteInstrumentIni("INSTRUMENTLOCATION", "PlaceY", yoffset.ToString());
        IniFiles.WriteInstrumentIni("INSTRUMENTLOCATION", "ClickThru", clickThroughToolStripMenuItem.Checked.ToString());
        IniFiles.WriteInstrumentIni("INSTRUMENTSIZE", "ZoomScale", zoomScale.ToString());
    }
        

    private void LoadSettings()
    {
        // Position, click-through and zoom are restored only when PlaceX exists, and PlaceY is
        // then expected to be present as well. The zoom is applied in every case, so with no saved
        // values the form takes its default 260 x 260 size.
        if (IniFiles.ReadInstrumentIni("INSTRUMENTLOCATION", "PlaceX") != null)
        {
            int screenNbr = 0;

            if (IniFiles.ReadInstrumentIni("INSTRUMENTLOCATION", "MonitorNBR") != null)
            {
                screenNbr = Int32.Parse(IniFiles.ReadInstrumentIni("INSTRUMENTLOCATION", "MonitorNBR"));
            }

            // A saved monitor number beyond the current screen count falls back to the first
            // screen in AllScreens.
            if (screenNbr > Screen.AllScreens.Count() - 1)
            {
                screenNbr = 0;
            }
            Screen myScreen = Screen.AllScreens[screenNbr];

            int x = myScreen.Bounds.X;
            int y = myScreen.Bounds.Y;

            int locationX = Int32.Parse(IniFiles.ReadInstrumentIni("INSTRUMENTLOCATION", "PlaceX")) + x;
            int locationY = Int32.Parse(IniFiles.ReadInstrumentIni("INSTRUMENTLOCATION", "PlaceY")) + y;

            this.Location = new Point(locationX, locationY);

            if (IniFiles.ReadInstrumentIni("INSTRUMENTLOCATION", "ClickThru") != null)
            {
                // A locked instrument is always click-through, whatever the saved value is.
                clickThrough = bool.Parse(IniFiles.ReadInstrumentIni("INSTRUMENTLOCATION", "ClickThru")) || InstrumentSettings.lockInstrument;
            }
            else
            {
                clickThrough = false;
            }

            clickThroughToolStripMenuItem.Checked = clickThrough;

            if (IniFiles.ReadInstrumentIni("INSTRUMENTSIZE", "ZoomScale") != null)
            {
                zoomScale = double.Parse(IniFiles.ReadInstrumentIni("INSTRUMENTSIZE", "ZoomScale"));
            }
        }
        this.SetZoomScale(zoomScale);
    }

    /// <summary>
    /// The named objects must be looked up first, because GetConfigSettings, GetOverSpdSettings and
    /// both timer handlers use them. The timers are enabled last so that their first ticks find the
    /// settings applied and the data sources opened.
    /// </summary>
    private void AirspeedIndicatorForm_Load(object sender, EventArgs e)
    {
        needleSlider = instrumentWidget.Instrument.GetObject("needleIAS") as Slider;
        overSpeedSlider = instrumentWidget.Instrument.GetObject("maskOverSpeed") as Slider;
        powerFlagSlider = instrumentWidget.Instrument.GetObject("flagPower") as Slider;
        dayObjects = instrumentWidget.Instrument.GetObject("dayObjects") as Group;
        nightObjects = instrumentWidget.Instrument.GetObject("nightObjects") as Group;
        bezelGroup = instrumentWidget.Instrument.GetObject("bezelObject") as Group;

        dayObjects.Visible = false;
        nightObjects.Visible = false;

        this.GetConfigSettings();

        LoadSettings();

        this.GetOverSpdSettings();

        this.InitializeConversionSettings();

        if (InstrumentSettings.lockInstrument)
        {
            instrumentWidget.ContextMenuStrip = null;
        }

        this.instrumentationTimer.Enabled = true;
        this.flightDataTimer.Interval = InstrumentSettings.valueReadInterval;
        this.flightDataTimer.Enabled = true;
    }

    #region Settings management
	
	#region class Config File		
    /// <summary>
    /// When a BezelVisible value is saved, it decides the bezel and the menu item is left checked.
    /// Otherwise the default InstrumentSettings.showBezel applies and the item is unchecked. The
    /// item text always names the action that the next click would take.
    /// </summary>
    private void GetConfigSettings()
    {
        if (IniFiles.ReadInstrumentIni("BEZELGROUP", "BezelVisible") != null)
        {
            bezelGroup.Visible = System.Convert.ToBoolean(IniFiles.ReadInstrumentIni("BEZELGROUP", "BezelVisible"));
            if (bezelGroup.Visible == false)
            {
                toggleBezelToolStripMenuItem.Text = "Show Bezel";
            }
            else
            {
                toggleBezelToolStripMenuItem.Text = "Hide Bezel";
            }
            toggleBezelToolStripMenuItem.Checked = true;
        }
        else
        {
            bezelGroup.Visible = InstrumentSettings.showBezel;
            if (bezelGroup.Visible)
            {
                toggleBezelToolStripMenuItem.Text = "Hide Bezel";
            }
            else
            {
                toggleBezelToolStripMenuItem.Text = "Show Bezel";
            }
            toggleBezelToolStripMenuItem.Checked = false;
        }
        instrumentWidget.Instrument.Recalculate();
    }
	#endregion class Config File
	
	#region class Conversion
    private void InitializeConversionSettings()
    {
        // Initialize Flight Data Capture
        FlightData.openOrCreate();
        FlightData.initialize();
        
        // Initialize Enviro Data Capture
        EnviroData.openOrCreate();
        EnviroData.initialize();
        
        PowerUtils.initialize();
    }
	#endregion class Conversion
	
	#region class OverSpeed
    /// <summary>
    /// Reads the units, scale maximum, coloured-arc limits, minimum speed and power source, then
    /// assigns all the gauge objects at the end and recalculates once. Any missing key falls back
    /// to the built-in default shown beside it.
    /// </summary>
    private void GetOverSpdSettings()
    {
		Scale scale =instrumentWidget.Instrument.GetObject("Scaleb") as Scale;
		RingSector ArcVNE = instrumentWidget.Instrument.GetObject("arcVNE") as RingSector;
		RingSector ArcVNO = instrumentWidget.Instrument.GetObject("arcVNO") as RingSector;
		RingSector ArcOvr = instrumentWidget.Instrument.GetObject("arcOvrSpd") as RingSector;
		RingSector ArcOvrMark = instrumentWidget.Instrument.GetObject("arcOvrSpdMark") as RingSector;
		Slider slideOV = instrumentWidget.Instrument.GetObject("slidOvrSpd") as Slider;
		double angleStep = 0;
        Double MaxValue = 0;
        int VNE = 0;
        int VNEB = 0;
        int VNO = 0;
        int VNOB = 0;
        int VFE = 0;
        int VFEB = 0;
        int OvrSpdB = 0;

        // only update after all values are updated to avoid flicker
        
        if (IniFiles.ReadInstrumentIni("INSTRUMENTIAS", "IASkts") != null)
        {
            speedUnits = IniFiles.ReadInstrumentIni("INSTRUMENTIAS", "IASkts");
        }
        else
        {
            speedUnits = "IASkts";
        }

        if (IniFiles.ReadInstrumentIni("INSTRUMENTIAS", "slidOvrSpd") != null)
        {
            // Values 0, 1 and 2 select knots, mph or km/h. Any other number leaves speedFactor and
            // the slider as they were.
            switch (Int32.Parse(IniFiles.ReadInstrumentIni("INSTRUMENTIAS", "slidOvrSpd")))
            {
                case 0:
                    speedFactor = 1d;
                    slideOV.Value = 0d;
                    break;
                case 1:
                    speedFactor = this.knotsToMph;
                    slideOV.Value = 1d;
                    break;
                case 2:
                    speedFactor = this.knotsToKmh;
                    slideOV.Value = 2d;
                    break;
            }
        }
        else
        {
            speedFactor = 1d;
            slideOV.Value = 0d;
        }

        //**************//
        //Scale Values //
        //************//
        
        if (IniFiles.ReadInstrumentIni("SCALESETTINGS", "EndValue") != null)
        {
            MaxValue = Double.Parse(IniFiles.ReadInstrumentIni("SCALESETTINGS", "EndValue"));
        }
        else
        {
            MaxValue = 140; // knots
        }

        //**************//
        //Arc Settings //
        //************//
        
        if (IniFiles.ReadInstrumentIni("SCALESETTINGS", "VNE") != null)
        {
            VNE = Int32.Parse(IniFiles.ReadInstrumentIni("SCALESETTINGS", "VNE"));
        }
        else
        {
            VNE = 37;
        }

        if (IniFiles.ReadInstrumentIni("SCALESETTINGS", "VNO") != null)
        {
            VNO = Int32.Parse(IniFiles.ReadInstrumentIni("SCALESETTINGS", "VNO"));
        }
        else
        {
            VNO = 70;
        }

        if (IniFiles.ReadInstrumentIni("SCALESETTINGS", "VNEB") != null)
        {
            VNEB = Int32.Parse(IniFiles.ReadInstrumentIni("SCALESETTINGS", "VNEB"));
        }
        else
        {
            VNEB = 45;
        }

        if (IniFiles.ReadInstrumentIni("SCALESETTINGS", "VFEB") != null)
        {
            VFEB = Int32.Parse(IniFiles.ReadInstrumentIni("SCALESETTINGS", "VFEB"));
        }
        else
        {
            VFEB = 107;
        }

        if (IniFiles.ReadInstrumentIni("SCALESETTINGS", "VFE") != null)
        {
            VFE = Int32.Parse(IniFiles.ReadInstrumentIni("SCALESETTINGS", "VFE"));
        }
        else
        {
            VFE = 107;
        }

        if (IniFiles.ReadInstrumentIni("SCALESETTINGS", "VNOB") != null)
        {
            VNOB = Int32.Parse(IniFiles.ReadInstrumentIni("SCALESETTINGS", "VNOB"));
        }
        else
        {
            VNOB = 135;
        }

        if (IniFiles.ReadInstrumentIni("SCALESETTINGS", "OvrSPDBarber") != null)
        {
            OvrSpdB = Int32.Parse(IniFiles.ReadInstrumentIni("SCALESETTINGS", "OvrSPDBarber"));
        }
        else
        {
            OvrSpdB = 135;
        }
        
        if (IniFiles.ReadInstrumentIni("INSTRUMENTIAS", "MinimumValue") != null)
        {
            minimumSpeed = System.Convert.ToDouble(IniFiles.ReadInstrumentIni("INSTRUMENTIAS", "MinimumValue"));
        }
        else
        {
            minimumSpeed = 20d;
        }

        //*******************//
        //    assignment    //
        //*****************//
        angleStep = (240d / MaxValue); // assuming start angle of 60d and end at 300d
        scale.Maximum = MaxValue;
        
        ArcVNE.StartAngle = angleStep * VNE + 60d;
        ArcVNE.SweepAngle = angleStep * (VNO - VNE);
        
        // With the defaults, this arc starts at 45 x 1.714 + 60 = 137.14 degrees and sweeps 62 x
        // 1.714 = 106.29 degrees. The next arc starts at 243.43 degrees and sweeps 48 degrees.
        ArcVNO.StartAngle = angleStep * VNEB + 60d;
        ArcVNO.SweepAngle = angleStep * (VFEB - VNEB);
        
        ArcOvr.StartAngle = angleStep * (VFE) + 60d;
        ArcOvr.SweepAngle = angleStep * (VNOB - VFE);
        
        // The mark starts one degree before the OvrSpdB angle and spans three degrees; with the
        // defaults, it starts at 231.43 - 1 + 60 = 290.43 degrees.
        ArcOvrMark.StartAngle = angleStep * (OvrSpdB) - 1d + 60d;
        ArcOvrMark.SweepAngle = 3d;

        
        if (IniFiles.ReadInstrumentIni("INSTRUMENTIAS", "flagPower") != null)
        {
            // Only the exact text "Pilot" selects the pilot system; any other saved value selects
            // the copilot system.
            pilotSystem = IniFiles.ReadInstrumentIni("INSTRUMENTIAS", "flagPower") == "Pilot";
            copilotSystem = !pilotSystem;
        }
        else
        {
            pilotSystem = true;
            copilotSystem = !pilotSystem;
        }

        instrumentWidget.Instrument.Recalculate();
    }
    #endregion class OverSpeed

    #endregion Settings management
    /// <summary>
    /// When click-through is off, the mouse capture is released and the well-known Win32 message
    /// 0xA1 (non-client left button down) is sent with hit-test 2 (caption), so Windows drags the
    /// borderless form.
    /// </summary>
    private void instrumentWidget_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            if (clickThrough)
            {
                System.Windows.Forms.Cursor.Current = Cursors.No;
            }
            else
            {
                System.Windows.Forms.Cursor.Current = Cursors.Hand;
                ReleaseCapture();
                SendMessage(this.Handle, 0xA1, 2, 0);
            }
        }
    }    

    private void instrumentWidget_MouseUp(object sender, MouseEventArgs e)
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }

    /// <summary>
    /// Saving here persists the position reached by a drag once the form loses activation.
    /// </summary>
    private void AirspeedIndicatorForm_Deactivate(object sender, EventArgs e)
    {
        StoreSettings();
    }

    private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
    {
        InstrumentSettingsForm ASIConfig = new InstrumentSettingsForm();
        ASIConfig.ShowDialog();
        ASIConfig.Dispose();
        // The scale and arc settings are re-read after the dialog closes, so changes take effect
        // without a restart.
        this.GetOverSpdSettings();
    }

    /// <summary>
    /// CheckOnClick has already flipped Checked by the time this runs, so the new state is both
    /// saved and applied.
    /// </summary>
    private void clickThroughToolStripMenuItem_Click(object sender, EventArgs e)
    {
        IniFiles.WriteInstrumentIni("INSTRUMENTLOCATION", "ClickThru", clickThroughToolStripMenuItem.Checked.ToString());
        clickThrough = clickThroughToolStripMenuItem.Checked;
    }

    /// <summary>
    /// Runs every 50 ms. Each tick adds one step to the needle and mirrors the needle into the
    /// over-speed slider through speedFactor; for example, 100 knots with the km/h factor gives
    /// 185.2.
    /// </summary>
    private void instrumentationTimer_Tick(object sender, EventArgs e)
    {
        if (stepsRemaining > 0)
        {
            needleSlider.Value = needleSlider.Value + stepValue;
            overSpeedSlider.Value = needleSlider.Value * speedFactor;
            stepsRemaining--;
        }
    }

    /// <summary>
    /// Each reading sets a new target and restarts the animation from wherever the needle is now.
    /// For example, a needle at 80 with a target of 100 and a stepping of 10 moves 2 per tick and
    /// arrives after 10 ticks.
    /// </summary>
    private void flightDataTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            FlightData.read();

            EnviroData.read();

            double needleValue = 0;
            
            // With power off, or with a reading below minimumSpeed, needleValue stays 0 and the
            // needle animates down to zero. A speedUnits value other than "IASkts" selects the
            // copilot airspeed.
            if (PowerUtils.IsSwitchedOn(copilotSystem, pilotSystem))
            {
                powerFlagSlider.Value = 1d;
                if (speedUnits == "IASkts")
                {
                    if (FlightData.data.IndicatedAirspeedPilot >= minimumSpeed)
                    {
                        needleValue = FlightData.data.IndicatedAirspeedPilot;
                    }
                }
                else
                {
                    if (FlightData.data.IndicatedAirspeedCopilot >= minimumSpeed)
                    {
                        needleValue = FlightData.data.IndicatedAirspeedCopilot;
                    }
                }
            }
            else
            {
                powerFlagSlider.Value = 0d;
            }

            double currentNeedlePos = needleSlider.Value;
            if (needleValue != currentNeedlePos)
            {
                stepsRemaining = stepping;
                stepValue = (needleValue - currentNeedlePos) / stepsRemaining;
            }
            else
            {
                stepsRemaining = 0;
                stepValue = 0d;
            }

            // Only the group matching the lighting setting is toggled, and it is shown only when
            // it is dark and night mode is enabled.
            if (InstrumentSettings.instrumentLighting == "Day")
            {
                dayObjects.Visible = (EnviroData.data.IsDark > 0d && InstrumentSettings.enableNightMode);
            }
            else if (InstrumentSettings.instrumentLighting == "Night")
            {
                nightObjects.Visible = (EnviroData.data.IsDark > 0d && InstrumentSettings.enableNightMode);
            }
        }
        catch { }
    }

    private void closeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Also wired to the click-through item's CheckedChanged, so Reset Scale is disabled whenever
    /// click-through is on.
    /// </summary>
    private void contextMenu_Opened(object sender, EventArgs e)
    {
        resetScaleToolStripMenuItem.Enabled = !(clickThroughToolStripMenuItem.Checked);
    }

    /// <summary>
    /// The reset scale is not written here; it is stored the next time StoreSettings runs, for
    /// example on Deactivate.
    /// </summary>
    private void resetScaleToolStripMenuItem_Click(object sender, EventArgs e)
    {
        zoomScale = 1d;
        this.SetZoomScale(zoomScale);
    }

    /// <summary>
    /// Because CheckOnClick toggles Checked before this runs, an unchecked item (no saved value)
    /// becomes checked and saves the state its text offers. Unchecking a saved item instead calls
    /// WriteInstrumentIni for the section with a null key and value. GetConfigSettings then
    /// reapplies the result.
    /// </summary>
    private void bezelChange(object sender, EventArgs e)
    {
        if ((toggleBezelToolStripMenuItem.Checked == true) && (toggleBezelToolStripMenuItem.Text == "Show Bezel"))
        {
            IniFiles.WriteInstrumentIni("BEZELGROUP", "BezelVisible", true.ToString());
        }
        else if ((toggleBezelToolStripMenuItem.Checked == true) && (toggleBezelToolStripMenuItem.Text == "Hide Bezel"))
        {
            IniFiles.WriteInstrumentIni("BEZELGROUP", "BezelVisible", false.ToString());
        }
        else
        {
            IniFiles.WriteInstrumentIni("BEZELGROUP", null, null);
        }

        GetConfigSettings();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// KeyDown and MouseDown are wired on both the form and the widget so that either surface can
    /// zoom or drag. Because TransparencyKey equals BackColor, the form background is drawn
    /// transparent and only the gauge shows.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AirspeedIndicatorForm));
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clickThroughToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toggleBezelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.resetScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.instrumentationTimer = new System.Windows.Forms.Timer(this.components);
        this.instrumentWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.flightDataTimer = new System.Windows.Forms.Timer(this.components);
        this.contextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // contextMenu
        // 
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationToolStripMenuItem,
            this.clickThroughToolStripMenuItem,
            this.toggleBezelToolStripMenuItem,
            this.toolStripSeparator2,
            this.resetScaleToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeToolStripMenuItem});
        this.contextMenu.Name = "mnuInstrument";
        this.contextMenu.Size = new System.Drawing.Size(186, 126);
        this.contextMenu.Opened += new System.EventHandler(this.contextMenu_Opened);
        //
        // configurationToolStripMenuItem
        //
        this.configurationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("configurationToolStripMenuItem.Image")));
        this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
        this.configurationToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        this.configurationToolStripMenuItem.Text = "Configuration";
        this.configurationToolStripMenuItem.ToolTipText = "Configure instrument.";
        this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
        // 
        // clickThroughToolStripMenuItem
        // 
        this.clickThroughToolStripMenuItem.CheckOnClick = true;
        this.clickThroughToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clickThroughToolStripMenuItem.Image")));
        this.clickThroughToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.clickThroughToolStripMenuItem.Name = "clickThroughToolStripMenuItem";
        this.clickThroughToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        this.clickThroughToolStripMenuItem.Text = "Click Through";
        this.clickThroughToolStripMenuItem.ToolTipText = "Keep instrument visible.";
        this.clickThroughToolStripMenuItem.CheckedChanged += new System.EventHandler(this.contextMenu_Opened);
        this.clickThroughToolStripMenuItem.Click += new System.EventHandler(this.clickThroughToolStripMenuItem_Click);
        // 
        // toggleBezelToolStripMenuItem
        // 
        this.toggleBezelToolStripMenuItem.CheckOnClick = true;
        this.toggleBezelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("toggleBezelToolStripMenuItem.Image")));
        this.toggleBezelToolStripMenuItem.Name = "toggleBezelToolStripMenuItem";
        this.toggleBezelToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        this.toggleBezelToolStripMenuItem.Text = "Show Bezel";
        this.toggleBezelToolStripMenuItem.Click += new System.EventHandler(this.bezelChange);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
        //
        // resetScaleToolStripMenuItem
        //
        this.resetScaleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resetScaleToolStripMenuItem.Image")));
        this.resetScaleToolStripMenuItem.Name = "resetScaleToolStripMenuItem";
        this.resetScaleToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        this.resetScaleToolStripMenuItem.Text = "Reset Scale";
        this.resetScaleToolStripMenuItem.Click += new System.EventHandler(this.resetScaleToolStripMenuItem_Click);
        //
        // toolStripSeparator1
        //
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
        // 
        // closeToolStripMenuItem
        // 
        this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
        this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
        this.closeToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        this.closeToolStripMenuItem.Text = "Close";
        this.closeToolStripMenuItem.ToolTipText = "Shut down the instrument.";
        this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
        // 
        // instrumentationTimer
        //
        this.instrumentationTimer.Interval = 50;
        this.instrumentationTimer.Tick += new System.EventHandler(this.instrumentationTimer_Tick);
        // 
        // instrumentWidget
        //
        this.instrumentWidget.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.instrumentWidget.ContextMenuStrip = this.contextMenu;
        this.instrumentWidget.Cursor = System.Windows.Forms.Cursors.Default;
        this.instrumentWidget.HideFocusRectangle = true;
        this.instrumentWidget.InstrumentationStream = resources.GetString("instrumentWidget.InstrumentationStream");
        this.instrumentWidget.Location = new System.Drawing.Point(0, 0);
        this.instrumentWidget.Name = "instrumentWidget";
        this.instrumentWidget.Size = new System.Drawing.Size(260, 270);
        this.instrumentWidget.TabIndex = 1;
        this.instrumentWidget.KeyDown += new System.Windows.Forms.KeyEventHandler(this.instrumentWidget_KeyDown);
        this.instrumentWidget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.instrumentWidget_MouseDown);
        this.instrumentWidget.MouseUp += new System.Windows.Forms.MouseEventHandler(this.instrumentWidget_MouseUp);
        //
        // flightDataTimer
        //
        this.flightDataTimer.Tick += new System.EventHandler(this.flightDataTimer_Tick);
        // 
        // AirspeedIndicatorForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.DarkSlateGray;
        this.ClientSize = new System.Drawing.Size(260, 270);
        this.ControlBox = false;
        this.Controls.Add(this.instrumentWidget);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.SystemColors.ControlText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AirspeedIndicatorForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.TopMost = true;
        this.TransparencyKey = System.Drawing.Color.DarkSlateGray;
        this.Load += new System.EventHandler(this.AirspeedIndicatorForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.instrumentWidget_KeyDown);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.instrumentWidget_MouseDown);
        this.Deactivate += new System.EventHandler(this.AirspeedIndicatorForm_Deactivate);
        this.contextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem configurationToolStripMenuItem;
    private ToolStripMenuItem clickThroughToolStripMenuItem;
    private System.Windows.Forms.Timer instrumentationTimer;
    private Widget instrumentWidget;
    private System.Windows.Forms.Timer flightDataTimer;
    private ToolStripMenuItem closeToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem resetScaleToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem toggleBezelToolStripMenuItem;

    /// <summary>
    /// Used with SendMessage in instrumentWidget_MouseDown to hand the drag over to Windows.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();
    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
}
