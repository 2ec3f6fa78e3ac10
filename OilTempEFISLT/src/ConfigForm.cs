/*
 * Shows a settings dialog for the instrument and stores its values through IniFiles under the
 * section "EFIS LT Oil Temp". The first time the form is activated it reads every key. For each
 * key that is missing it puts a built-in default into the matching control. OK writes every
 * control back to the file and closes the form. Cancel closes the form without writing, so any
 * edits are discarded. No value is checked or converted on the way in or out, apart from the Show
 * Units flag and the color scheme.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utility;

public sealed class ConfigForm : Form
{
  /// <summary>
  /// Container handed to base disposal in Dispose.
  /// </summary>
  private IContainer components = null;

  private Button okButton;

  private Button cancelButton;

  private GroupBox scaleGroupBox;

  private Label scaleStepLabel;

  private ComboBox scaleStepComboBox;

  private GroupBox rangesGroupBox;

  private Label maxRedSeparatorLabel;

  private TextBox maxRedAngleTextBox;

  private TextBox maxRedTextBox;

  private TextBox maxRedLabelTextBox;

  private Label maxRedAngleLabel;

  private Label maxRedLabel;

  private ComboBox topValueStyleComboBox;

  private Label fullScaleAngleLabel;

  private TextBox fullScaleAngleTextBox;

  private Label bottomValueStyleLabel;

  private ComboBox bottomValueStyleComboBox;

  private TextBox innerFormatsTextBox;

  private Label innerFormatsLabel;

  private Label turningAngleLabel;

  private TextBox turningAngleTextBox;

  private CheckBox showUnitsCheckBox;

  private Label maxRedTicSeparatorLabel;

  private TextBox maxRedTicAngleTextBox;

  private GroupBox colorSchemeGroupBox;

  private RadioButton dayRadioButton;

  private RadioButton nightRadioButton;

  private Label minYellowSeparatorLabel;

  private TextBox minYellowLabelTextBox;

  private TextBox minYellowTextBox;

  private Label minYellowLabel;

  private Label minGreenSeparatorLabel;

  private TextBox minGreenLabelTextBox;

  private TextBox minGreenTextBox;

  private Label minGreenLabel;

  private Label maxYellowSeparatorLabel;

  private TextBox maxYellowLabelTextBox;

  private TextBox maxYellowTextBox;

  private Label maxYellowLabel;

  /// <summary>
  /// Only builds the controls. Until the first activation they hold the designer's initial values,
  /// not the stored settings.
  /// </summary>
  public ConfigForm()
  {
    InitializeComponent();
  }

  /// <summary>
  /// Writes the raw text of each box or list, so whatever was typed is saved unchanged. Show Units
  /// is saved through bool.ToString as "True" or "False", the form that Convert.ToBoolean in
  /// LoadSettings accepts.
  /// </summary>
  private void SaveSettings()
  {
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Scale Step", scaleStepComboBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Top Value Style", topValueStyleComboBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Bottom Value Style", bottomValueStyleComboBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Inner Formats", innerFormatsTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Show Units", showUnitsCheckBox.Checked.ToString());
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Full Scale Angle", fullScaleAngleTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Turning Angle", turningAngleTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Max Value Red", maxRedTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Max Value Red Label", maxRedLabelTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Max Value Red Angle", maxRedAngleTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Max Value Red Tic Angle", maxRedTicAngleTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Min Value Yellow", minYellowTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Min Value Yellow Label", minYellowLabelTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Max Value Yellow", maxYellowTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Max Value Yellow Label", maxYellowLabelTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Min Value Green", minGreenTextBox.Text);
    IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Min Value Green Label", minGreenLabelTextBox.Text);
    // Only the night button is tested. Any state where it is unchecked is saved as "DAY".
    if (nightRadioButton.Checked)
    {
      IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Color Scheme", "NIGHT");
    }
    else
    {
      IniFiles.WriteInstrumentIni("EFIS LT Oil Temp", "Color Scheme", "DAY");
    }
  }

  /// <summary>
  /// Each key is read twice: once to test for null, which means missing, and once to take the
  /// value. A missing key falls back to the literal in the else branch. For example, with no
  /// "Turning Angle" key the box shows "280". Keys can be loaded in any order because none depends
  /// on another.
  /// </summary>
  private void LoadSettings()
  {
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Scale Step") != null)
    {
      scaleStepComboBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Scale Step");
    }
    else
    {
      scaleStepComboBox.Text = "0.1";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Top Value Style") != null)
    {
      topValueStyleComboBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Top Value Style");
    }
    else
    {
      topValueStyleComboBox.Text = "Auto";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Bottom Value Style") != null)
    {
      bottomValueStyleComboBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Bottom Value Style");
    }
    else
    {
      bottomValueStyleComboBox.Text = "Manual";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Full Scale Angle") != null)
    {
      fullScaleAngleTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Full Scale Angle");
    }
    else
    {
      fullScaleAngleTextBox.Text = "14";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Turning Angle") != null)
    {
      turningAngleTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Turning Angle");
    }
    else
    {
      turningAngleTextBox.Text = "280";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Show Units") != null)
    {
      // Convert.ToBoolean accepts only "True" or "False", ignoring case and surrounding spaces.
      // Any other stored text throws FormatException and stops the rest of the load.
      showUnitsCheckBox.Checked = Convert.ToBoolean(IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Show Units"));
    }
    else
    {
      showUnitsCheckBox.Checked = true;
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Inner Formats") != null)
    {
      innerFormatsTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Inner Formats");
    }
    else
    {
      innerFormatsTextBox.Text = "0";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Red") != null)
    {
      maxRedTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Red");
    }
    else
    {
      maxRedTextBox.Text = "140";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Red Label") != null)
    {
      maxRedLabelTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Red Label");
    }
    else
    {
      maxRedLabelTextBox.Text = "150";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Red Angle") != null)
    {
      maxRedAngleTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Red Angle");
    }
    else
    {
      maxRedAngleTextBox.Text = "280";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Red Tic Angle") != null)
    {
      maxRedTicAngleTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Red Tic Angle");
    }
    else
    {
      maxRedTicAngleTextBox.Text = "20";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Yellow") != null)
    {
      maxYellowTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Yellow");
    }
    else
    {
      maxYellowTextBox.Text = "20";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Yellow Label") != null)
    {
      maxYellowLabelTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Max Value Yellow Label");
    }
    else
    {
      maxYellowLabelTextBox.Text = "140";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Min Value Green") != null)
    {
      minGreenTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Min Value Green");
    }
    else
    {
      minGreenTextBox.Text = "150";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Min Value Green Label") != null)
    {
      minGreenLabelTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Min Value Green Label");
    }
    else
    {
      minGreenLabelTextBox.Text = "0";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Min Value Yellow") != null)
    {
      minYellowTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Min Value Yellow");
    }
    else
    {
      minYellowTextBox.Text = "0";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Min Value Yellow Label") != null)
    {
      minYellowLabelTextBox.Text = IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Min Value Yellow Label");
    }
    else
    {
      minYellowLabelTextBox.Text = "14";
    }
    if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Color Scheme") != null)
    {
      // The == comparison is exact and case-sensitive. A stored "night" falls to the else branch
      // and selects day.
      if (IniFiles.ReadInstrumentIni("EFIS LT Oil Temp", "Color Scheme") == "NIGHT")
      {
        nightRadioButton.Checked = true;
        // Day is set explicitly as the opposite of night, so exactly one of the two buttons ends
        // up checked.
        dayRadioButton.Checked = !nightRadioButton.Checked;
      }
      else
      {
        // Clearing the night button does not check the day button by itself. Without the next
        // line, neither button would be selected.
        nightRadioButton.Checked = false;
        dayRadioButton.Checked = !nightRadioButton.Checked;
      }
    }
    else
    {
      // With no stored scheme, night is chosen, the same state the designer sets up in
      // InitializeComponent.
      nightRadioButton.Checked = true;
    }
  }

  /// <summary>
  /// Saves before closing, so the file holds the dialog's values by the time Close returns. The
  /// form's AcceptButton is this button, so Enter triggers it as well.
  /// </summary>
  private void OkButton_Click(object sender, EventArgs e)
  {
    SaveSettings();
    Close();
  }

  /// <summary>
  /// Reached by the button or by Escape, because the form's CancelButton is set to this button.
  /// Nothing is written.
  /// </summary>
  private void CancelButton_Click(object sender, EventArgs e)
  {
    Close();
  }

  /// <summary>
  /// Loads from the file on the first activation only, so switching away and back keeps unsaved
  /// edits.
  /// </summary>
  private void ConfigForm_Activated(object sender, EventArgs e)
  {
    Activated -= ConfigForm_Activated;
    LoadSettings();
  }

  /// <summary>
  /// The container is disposed only on an explicit Dispose call, when disposing is true, not during
  /// finalization.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds three group boxes (scale, ranges and color scheme) and the two buttons, with layout
  /// suspended until every property is set. It also wires the Click handlers and the one-shot
  /// Activated handler. The form has no control box and stays on top, so the buttons, Enter or
  /// Escape are the ways to close it.
  /// </summary>
  private void InitializeComponent()
  {
    okButton = new Button();
    cancelButton = new Button();
    scaleGroupBox = new GroupBox();
    innerFormatsTextBox = new TextBox();
    innerFormatsLabel = new Label();
    turningAngleLabel = new Label();
    turningAngleTextBox = new TextBox();
    bottomValueStyleLabel = new Label();
    bottomValueStyleComboBox = new ComboBox();
    topValueStyleComboBox = new ComboBox();
    fullScaleAngleLabel = new Label();
    fullScaleAngleTextBox = new TextBox();
    scaleStepComboBox = new ComboBox();
    scaleStepLabel = new Label();
    rangesGroupBox = new GroupBox();
    minYellowSeparatorLabel = new Label();
    minYellowLabelTextBox = new TextBox();
    minYellowTextBox = new TextBox();
    minYellowLabel = new Label();
    minGreenSeparatorLabel = new Label();
    minGreenLabelTextBox = new TextBox();
    minGreenTextBox = new TextBox();
    minGreenLabel = new Label();
    maxYellowSeparatorLabel = new Label();
    maxYellowLabelTextBox = new TextBox();
    maxYellowTextBox = new TextBox();
    maxYellowLabel = new Label();
    showUnitsCheckBox = new CheckBox();
    maxRedTicSeparatorLabel = new Label();
    maxRedTicAngleTextBox = new TextBox();
    maxRedSeparatorLabel = new Label();
    maxRedAngleTextBox = new TextBox();
    maxRedTextBox = new TextBox();
    maxRedLabelTextBox = new TextBox();
    maxRedAngleLabel = new Label();
    maxRedLabel = new Label();
    colorSchemeGroupBox = new GroupBox();
    dayRadioButton = new RadioButton();
    nightRadioButton = new RadioButton();
    scaleGroupBox.SuspendLayout();
    rangesGroupBox.SuspendLayout();
    colorSchemeGroupBox.SuspendLayout();
    SuspendLayout();
    okButton.ImageAlign = ContentAlignment.MiddleLeft;
    okButton.Location = new Point(15, 514);
    okButton.Name = "OkCancelBut";
    okButton.Size = new Size(79, 27);
    okButton.TabIndex = 0;
    okButton.Text = "OK";
    okButton.UseVisualStyleBackColor = true;
    okButton.Click += new EventHandler(OkButton_Click);
    cancelButton.DialogResult = DialogResult.Cancel;
    cancelButton.Location = new Point(194, 512);
    cancelButton.Name = "ResetCancelBut";
    cancelButton.Size = new Size(81, 29);
    cancelButton.TabIndex = 1;
    cancelButton.Text = StringPool.Get(430774952);
    cancelButton.UseVisualStyleBackColor = true;
    cancelButton.Click += new EventHandler(CancelButton_Click);
    scaleGroupBox.Controls.Add(innerFormatsTextBox);
    scaleGroupBox.Controls.Add(innerFormatsLabel);
    scaleGroupBox.Controls.Add(turningAngleLabel);
    scaleGroupBox.Controls.Add(turningAngleTextBox);
    scaleGroupBox.Controls.Add(bottomValueStyleLabel);
    scaleGroupBox.Controls.Add(bottomValueStyleComboBox);
    scaleGroupBox.Controls.Add(topValueStyleComboBox);
    scaleGroupBox.Controls.Add(fullScaleAngleLabel);
    scaleGroupBox.Controls.Add(fullScaleAngleTextBox);
    scaleGroupBox.Controls.Add(scaleStepComboBox);
    scaleGroupBox.Controls.Add(scaleStepLabel);
    scaleGroupBox.Location = new Point(15, 17);
    scaleGroupBox.Name = StringPool.Get(430774973);
    scaleGroupBox.Size = new Size(260, 178);
    scaleGroupBox.TabIndex = 3;
    scaleGroupBox.TabStop = false;
    scaleGroupBox.Text = StringPool.Get(430774925);
    innerFormatsTextBox.Location = new Point(87, 147);
    innerFormatsTextBox.Name = StringPool.Get(430774928);
    innerFormatsTextBox.Size = new Size(151, 20);
    innerFormatsTextBox.TabIndex = 17;
    innerFormatsTextBox.Text = StringPool.Get(430774627);
    innerFormatsLabel.AutoSize = true;
    innerFormatsLabel.Location = new Point(9, 151);
    innerFormatsLabel.Name = StringPool.Get(430774647);
    innerFormatsLabel.Size = new Size(33, 13);
    innerFormatsLabel.TabIndex = 16;
    innerFormatsLabel.Text = StringPool.Get(430774649);
    turningAngleLabel.AutoSize = true;
    turningAngleLabel.Location = new Point(9, 83);
    turningAngleLabel.Name = StringPool.Get(430774605);
    turningAngleLabel.Size = new Size(54, 13);
    turningAngleLabel.TabIndex = 15;
    turningAngleLabel.Text = StringPool.Get(430774622);
    turningAngleTextBox.Location = new Point(91, 80);
    turningAngleTextBox.Name = StringPool.Get(430774561);
    turningAngleTextBox.Size = new Size(42, 20);
    turningAngleTextBox.TabIndex = 14;
    turningAngleTextBox.Text = StringPool.Get(430774580);
    bottomValueStyleLabel.AutoSize = true;
    bottomValueStyleLabel.Location = new Point(9, 118);
    bottomValueStyleLabel.Name = StringPool.Get(430774586);
    bottomValueStyleLabel.Size = new Size(83, 13);
    bottomValueStyleLabel.TabIndex = 13;
    bottomValueStyleLabel.Text = StringPool.Get(430774543);
    bottomValueStyleComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    bottomValueStyleComboBox.FormattingEnabled = true;
    bottomValueStyleComboBox.Items.AddRange(new object[] { "Auto", "Manual" });
    bottomValueStyleComboBox.Location = new Point(105, 115);
    bottomValueStyleComboBox.MaxDropDownItems = 2;
    bottomValueStyleComboBox.Name = StringPool.Get(430774758);
    bottomValueStyleComboBox.Size = new Size(74, 21);
    bottomValueStyleComboBox.TabIndex = 12;
    topValueStyleComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    topValueStyleComboBox.FormattingEnabled = true;
    topValueStyleComboBox.Items.AddRange(new object[] { "Auto", "Manual" });
    topValueStyleComboBox.Location = new Point(145, 50);
    topValueStyleComboBox.MaxDropDownItems = 2;
    topValueStyleComboBox.Name = StringPool.Get(430774768);
    topValueStyleComboBox.Size = new Size(67, 21);
    topValueStyleComboBox.TabIndex = 9;
    fullScaleAngleLabel.AutoSize = true;
    fullScaleAngleLabel.Location = new Point(9, 53);
    fullScaleAngleLabel.Name = StringPool.Get(430774722);
    fullScaleAngleLabel.Size = new Size(57, 13);
    fullScaleAngleLabel.TabIndex = 8;
    fullScaleAngleLabel.Text = StringPool.Get(430774743);
    fullScaleAngleTextBox.Location = new Point(91, 50);
    fullScaleAngleTextBox.Name = StringPool.Get(430774694);
    fullScaleAngleTextBox.Size = new Size(42, 20);
    fullScaleAngleTextBox.TabIndex = 7;
    fullScaleAngleTextBox.Text = StringPool.Get(430774580);
    scaleStepComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    scaleStepComboBox.FormattingEnabled = true;
    scaleStepComboBox.Items.AddRange(new object[] { "0.1", StringPool.Get(430774701), StringPool.Get(430774709), StringPool.Get(430774717) });
    scaleStepComboBox.Location = new Point(71, 19);
    scaleStepComboBox.MaxDropDownItems = 2;
    scaleStepComboBox.Name = StringPool.Get(430774661);
    scaleStepComboBox.Size = new Size(62, 21);
    scaleStepComboBox.TabIndex = 6;
    scaleStepLabel.AutoSize = true;
    scaleStepLabel.Location = new Point(9, 22);
    scaleStepLabel.Name = StringPool.Get(430774676);
    scaleStepLabel.Size = new Size(40, 13);
    scaleStepLabel.TabIndex = 2;
    scaleStepLabel.Text = "Scale Step";
    rangesGroupBox.Controls.Add(minYellowSeparatorLabel);
    rangesGroupBox.Controls.Add(minYellowLabelTextBox);
    rangesGroupBox.Controls.Add(minYellowTextBox);
    rangesGroupBox.Controls.Add(minYellowLabel);
    rangesGroupBox.Controls.Add(minGreenSeparatorLabel);
    rangesGroupBox.Controls.Add(minGreenLabelTextBox);
    rangesGroupBox.Controls.Add(minGreenTextBox);
    rangesGroupBox.Controls.Add(minGreenLabel);
    rangesGroupBox.Controls.Add(maxYellowSeparatorLabel);
    rangesGroupBox.Controls.Add(maxYellowLabelTextBox);
    rangesGroupBox.Controls.Add(maxYellowTextBox);
    rangesGroupBox.Controls.Add(maxYellowLabel);
    rangesGroupBox.Controls.Add(showUnitsCheckBox);
    rangesGroupBox.Controls.Add(maxRedTicSeparatorLabel);
    rangesGroupBox.Controls.Add(maxRedTicAngleTextBox);
    rangesGroupBox.Controls.Add(maxRedSeparatorLabel);
    rangesGroupBox.Controls.Add(maxRedAngleTextBox);
    rangesGroupBox.Controls.Add(maxRedTextBox);
    rangesGroupBox.Controls.Add(maxRedLabelTextBox);
    rangesGroupBox.Controls.Add(maxRedAngleLabel);
    rangesGroupBox.Controls.Add(maxRedLabel);
    rangesGroupBox.Location = new Point(16, 214);
    rangesGroupBox.Name = StringPool.Get(430774681);
    rangesGroupBox.Size = new Size(259, 209);
    rangesGroupBox.TabIndex = 7;
    rangesGroupBox.TabStop = false;
    rangesGroupBox.Text = StringPool.Get(430774377);
    minYellowSeparatorLabel.AutoSize = true;
    minYellowSeparatorLabel.Location = new Point(134, 143);
    minYellowSeparatorLabel.Name = StringPool.Get(430774342);
    minYellowSeparatorLabel.Size = new Size(16, 13);
    minYellowSeparatorLabel.TabIndex = 32;
    minYellowSeparatorLabel.Text = StringPool.Get(430774344);
    minYellowSeparatorLabel.TextAlign = ContentAlignment.MiddleLeft;
    minYellowLabelTextBox.Location = new Point(159, 140);
    minYellowLabelTextBox.Name = StringPool.Get(430774353);
    minYellowLabelTextBox.Size = new Size(45, 20);
    minYellowLabelTextBox.TabIndex = 33;
    minYellowLabelTextBox.Text = StringPool.Get(430774307);
    minYellowLabelTextBox.TextAlign = HorizontalAlignment.Right;
    minYellowTextBox.Location = new Point(78, 140);
    minYellowTextBox.Name = StringPool.Get(430774313);
    minYellowTextBox.Size = new Size(41, 20);
    minYellowTextBox.TabIndex = 31;
    minYellowTextBox.Text = StringPool.Get(430774329);
    minYellowTextBox.TextAlign = HorizontalAlignment.Right;
    minYellowLabel.AutoSize = true;
    minYellowLabel.Location = new Point(18, 143);
    minYellowLabel.Name = StringPool.Get(430774287);
    minYellowLabel.Size = new Size(36, 13);
    minYellowLabel.TabIndex = 30;
    minYellowLabel.Text = StringPool.Get(430774289);
    minGreenSeparatorLabel.AutoSize = true;
    minGreenSeparatorLabel.Location = new Point(134, 114);
    minGreenSeparatorLabel.Name = StringPool.Get(430774501);
    minGreenSeparatorLabel.Size = new Size(16, 13);
    minGreenSeparatorLabel.TabIndex = 28;
    minGreenSeparatorLabel.Text = StringPool.Get(430774344);
    minGreenSeparatorLabel.TextAlign = ContentAlignment.MiddleLeft;
    minGreenLabelTextBox.Location = new Point(159, 111);
    minGreenLabelTextBox.Name = StringPool.Get(430774519);
    minGreenLabelTextBox.Size = new Size(45, 20);
    minGreenLabelTextBox.TabIndex = 29;
    minGreenLabelTextBox.Text = StringPool.Get(430774307);
    minGreenLabelTextBox.TextAlign = HorizontalAlignment.Right;
    minGreenTextBox.Location = new Point(78, 111);
    minGreenTextBox.Name = StringPool.Get(430774468);
    minGreenTextBox.Size = new Size(41, 20);
    minGreenTextBox.TabIndex = 27;
    minGreenTextBox.Text = StringPool.Get(430774329);
    minGreenTextBox.TextAlign = HorizontalAlignment.Right;
    minGreenLabel.AutoSize = true;
    minGreenLabel.Location = new Point(18, 114);
    minGreenLabel.Name = StringPool.Get(430774483);
    minGreenLabel.Size = new Size(47, 13);
    minGreenLabel.TabIndex = 26;
    minGreenLabel.Text = StringPool.Get(430774437);
    maxYellowSeparatorLabel.AutoSize = true;
    maxYellowSeparatorLabel.Location = new Point(133, 61);
    maxYellowSeparatorLabel.Name = StringPool.Get(430774452);
    maxYellowSeparatorLabel.Size = new Size(16, 13);
    maxYellowSeparatorLabel.TabIndex = 24;
    maxYellowSeparatorLabel.Text = StringPool.Get(430774344);
    maxYellowSeparatorLabel.TextAlign = ContentAlignment.MiddleLeft;
    maxYellowLabelTextBox.Location = new Point(158, 58);
    maxYellowLabelTextBox.Name = StringPool.Get(430774457);
    maxYellowLabelTextBox.Size = new Size(45, 20);
    maxYellowLabelTextBox.TabIndex = 25;
    maxYellowLabelTextBox.Text = StringPool.Get(430774307);
    maxYellowLabelTextBox.TextAlign = HorizontalAlignment.Right;
    maxYellowTextBox.Location = new Point(77, 58);
    maxYellowTextBox.Name = StringPool.Get(430774422);
    maxYellowTextBox.Size = new Size(41, 20);
    maxYellowTextBox.TabIndex = 23;
    maxYellowTextBox.Text = StringPool.Get(430774329);
    maxYellowTextBox.TextAlign = HorizontalAlignment.Right;
    maxYellowLabel.AutoSize = true;
    maxYellowLabel.Location = new Point(17, 61);
    maxYellowLabel.Name = StringPool.Get(430776165);
    maxYellowLabel.Size = new Size(47, 13);
    maxYellowLabel.TabIndex = 22;
    maxYellowLabel.Text = StringPool.Get(430776182);
    showUnitsCheckBox.AutoSize = true;
    showUnitsCheckBox.Checked = true;
    showUnitsCheckBox.CheckState = CheckState.Checked;
    showUnitsCheckBox.Location = new Point(20, 175);
    showUnitsCheckBox.Name = StringPool.Get(430776185);
    showUnitsCheckBox.Size = new Size(144, 17);
    showUnitsCheckBox.TabIndex = 21;
    showUnitsCheckBox.Text = StringPool.Get(430776148);
    showUnitsCheckBox.UseVisualStyleBackColor = true;
    maxRedTicSeparatorLabel.AutoSize = true;
    maxRedTicSeparatorLabel.Location = new Point(133, 33);
    maxRedTicSeparatorLabel.Name = StringPool.Get(430776105);
    maxRedTicSeparatorLabel.Size = new Size(16, 13);
    maxRedTicSeparatorLabel.TabIndex = 17;
    maxRedTicSeparatorLabel.Text = StringPool.Get(430774344);
    maxRedTicSeparatorLabel.TextAlign = ContentAlignment.MiddleLeft;
    maxRedTicAngleTextBox.Location = new Point(158, 30);
    maxRedTicAngleTextBox.Name = StringPool.Get(430776122);
    maxRedTicAngleTextBox.Size = new Size(45, 20);
    maxRedTicAngleTextBox.TabIndex = 18;
    maxRedTicAngleTextBox.Text = StringPool.Get(430774307);
    maxRedTicAngleTextBox.TextAlign = HorizontalAlignment.Right;
    maxRedSeparatorLabel.AutoSize = true;
    maxRedSeparatorLabel.Location = new Point(133, 87);
    maxRedSeparatorLabel.Name = StringPool.Get(430776076);
    maxRedSeparatorLabel.Size = new Size(16, 13);
    maxRedSeparatorLabel.TabIndex = 2;
    maxRedSeparatorLabel.Text = StringPool.Get(430774344);
    maxRedSeparatorLabel.TextAlign = ContentAlignment.MiddleLeft;
    maxRedAngleTextBox.Location = new Point(77, 30);
    maxRedAngleTextBox.Name = StringPool.Get(430776094);
    maxRedAngleTextBox.Size = new Size(41, 20);
    maxRedAngleTextBox.TabIndex = 16;
    maxRedAngleTextBox.Text = StringPool.Get(430774329);
    maxRedAngleTextBox.TextAlign = HorizontalAlignment.Right;
    maxRedTextBox.AcceptsReturn = true;
    maxRedTextBox.Location = new Point(77, 84);
    maxRedTextBox.Name = StringPool.Get(430776302);
    maxRedTextBox.Size = new Size(41, 20);
    maxRedTextBox.TabIndex = 1;
    maxRedTextBox.Text = "280";
    maxRedTextBox.TextAlign = HorizontalAlignment.Right;
    maxRedLabelTextBox.Location = new Point(158, 84);
    maxRedLabelTextBox.Name = StringPool.Get(430776319);
    maxRedLabelTextBox.Size = new Size(45, 20);
    maxRedLabelTextBox.TabIndex = 3;
    maxRedLabelTextBox.Text = StringPool.Get(430774329);
    maxRedLabelTextBox.TextAlign = HorizontalAlignment.Right;
    maxRedAngleLabel.AutoSize = true;
    maxRedAngleLabel.Location = new Point(17, 33);
    maxRedAngleLabel.Name = StringPool.Get(430776270);
    maxRedAngleLabel.Size = new Size(36, 13);
    maxRedAngleLabel.TabIndex = 15;
    maxRedAngleLabel.Text = StringPool.Get(430776275);
    maxRedLabel.AutoSize = true;
    maxRedLabel.Location = new Point(17, 87);
    maxRedLabel.Name = StringPool.Get(430776231);
    maxRedLabel.Size = new Size(36, 13);
    maxRedLabel.TabIndex = 0;
    maxRedLabel.Text = StringPool.Get(430776232);
    colorSchemeGroupBox.Controls.Add(dayRadioButton);
    colorSchemeGroupBox.Controls.Add(nightRadioButton);
    colorSchemeGroupBox.Location = new Point(16, 438);
    colorSchemeGroupBox.Name = StringPool.Get(430776252);
    colorSchemeGroupBox.Size = new Size(259, 61);
    colorSchemeGroupBox.TabIndex = 8;
    colorSchemeGroupBox.TabStop = false;
    colorSchemeGroupBox.Text = StringPool.Get(430776204);
    dayRadioButton.AutoSize = true;
    dayRadioButton.Location = new Point(148, 28);
    dayRadioButton.Name = StringPool.Get(430776216);
    dayRadioButton.Size = new Size(100, 17);
    dayRadioButton.TabIndex = 1;
    dayRadioButton.Text = StringPool.Get(430775912);
    dayRadioButton.UseVisualStyleBackColor = true;
    nightRadioButton.AutoSize = true;
    nightRadioButton.Checked = true;
    nightRadioButton.Location = new Point(13, 28);
    nightRadioButton.Name = StringPool.Get(430775874);
    nightRadioButton.Size = new Size(91, 17);
    nightRadioButton.TabIndex = 0;
    nightRadioButton.TabStop = true;
    nightRadioButton.Text = StringPool.Get(430775891);
    nightRadioButton.UseVisualStyleBackColor = true;
    AcceptButton = okButton;
    AutoScaleDimensions = new SizeF(6F, 13F);
    AutoScaleMode = AutoScaleMode.Font;
    CancelButton = cancelButton;
    ClientSize = new Size(287, 553);
    ControlBox = false;
    Controls.Add(colorSchemeGroupBox);
    Controls.Add(rangesGroupBox);
    Controls.Add(scaleGroupBox);
    Controls.Add(cancelButton);
    Controls.Add(okButton);
    FormBorderStyle = FormBorderStyle.FixedToolWindow;
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "EFIS LT Oil Temp";
    ShowIcon = false;
    ShowInTaskbar = false;
    SizeGripStyle = SizeGripStyle.Hide;
    StartPosition = FormStartPosition.CenterParent;
    Text = StringPool.Get(430775855);
    TopMost = true;
    Activated += new EventHandler(ConfigForm_Activated);
    scaleGroupBox.ResumeLayout(false);
    scaleGroupBox.PerformLayout();
    rangesGroupBox.ResumeLayout(false);
    rangesGroupBox.PerformLayout();
    colorSchemeGroupBox.ResumeLayout(false);
    colorSchemeGroupBox.PerformLayout();
    ResumeLayout(false);
  }
}
