public sealed class InstrumentSettingsForm : System.Windows.Forms.Form {
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent() {
        OK_Button = new System.Windows.Forms.Button();
        Cancel_Button = new System.Windows.Forms.Button();
        groupBox1 = new System.Windows.Forms.GroupBox();
        HorizontalControlName = new System.Windows.Forms.ComboBox();
        label5 = new System.Windows.Forms.Label();
        VerticalAddressTextBox = new System.Windows.Forms.TextBox();
        HorizontalAddressComboBox = new System.Windows.Forms.ComboBox();
        label2 = new System.Windows.Forms.Label();
        groupBox2 = new System.Windows.Forms.GroupBox();
        PitchOlabel = new System.Windows.Forms.Label();
        VerticalPitchTextBox = new System.Windows.Forms.TextBox();
        HorizontalPitchTextBox = new System.Windows.Forms.TextBox();
        label10 = new System.Windows.Forms.Label();
        Olabel = new System.Windows.Forms.Label();
        VerticalOffsetTextBox = new System.Windows.Forms.TextBox();
        VerticalWidthTextBox = new System.Windows.Forms.TextBox();
        HorizontalOffsetTextBox = new System.Windows.Forms.TextBox();
        label12 = new System.Windows.Forms.Label();
        label7 = new System.Windows.Forms.Label();
        label21 = new System.Windows.Forms.Label();
        VerticalCountTextBox = new System.Windows.Forms.TextBox();
        HorizontalCountTextBox = new System.Windows.Forms.TextBox();
        label20 = new System.Windows.Forms.Label();
        groupBox3 = new System.Windows.Forms.GroupBox();
        label24 = new System.Windows.Forms.Label();
        PortNumberTextBox = new System.Windows.Forms.TextBox();
        label23 = new System.Windows.Forms.Label();
        groupBox4 = new System.Windows.Forms.GroupBox();
        AxisUnitRadioButton = new System.Windows.Forms.RadioButton();
        BitUnitRadioButton = new System.Windows.Forms.RadioButton();
        groupBox1.SuspendLayout();
        groupBox2.SuspendLayout();
        groupBox3.SuspendLayout();
        groupBox4.SuspendLayout();
        SuspendLayout();
        // 
        // OK_Button
        // 
        OK_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        OK_Button.Location = new System.Drawing.Point(15, 414);
        OK_Button.Name = StringPool.Get(-237034066);
        OK_Button.Size = new System.Drawing.Size(79, 27);
        OK_Button.TabIndex = 0;
        OK_Button.Text = StringPool.Get(-237034060);
        OK_Button.UseVisualStyleBackColor = true;
        OK_Button.Click += new System.EventHandler(OK_Button_Click);
        // 
        // Cancel_Button
        // 
        Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Cancel_Button.Location = new System.Drawing.Point(170, 414);
        Cancel_Button.Name = StringPool.Get(-237034053);
        Cancel_Button.Size = new System.Drawing.Size(81, 29);
        Cancel_Button.TabIndex = 1;
        Cancel_Button.Text = StringPool.Get(-237034099);
        Cancel_Button.UseVisualStyleBackColor = true;
        Cancel_Button.Click += new System.EventHandler(Cancel_Button_Click);
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(HorizontalControlName);
        groupBox1.Controls.Add(label5);
        groupBox1.Controls.Add(VerticalAddressTextBox);
        groupBox1.Controls.Add(HorizontalAddressComboBox);
        groupBox1.Controls.Add(label2);
        groupBox1.Location = new System.Drawing.Point(15, 17);
        groupBox1.Name = StringPool.Get(-237034082);
        groupBox1.Size = new System.Drawing.Size(236, 85);
        groupBox1.TabIndex = 3;
        groupBox1.TabStop = false;
        groupBox1.Text = StringPool.Get(-237034130);
        // 
        // HorizontalControlName
        // 
        HorizontalControlName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        HorizontalControlName.FormattingEnabled = true;
        HorizontalControlName.Items.AddRange(new object[] { StringPool.Get(-237034248), StringPool.Get(-237034123) });
        HorizontalControlName.Location = new System.Drawing.Point(131, 53);
        HorizontalControlName.MaxDropDownItems = 2;
        HorizontalControlName.Name = StringPool.Get(-237034120);
        HorizontalControlName.Size = new System.Drawing.Size(67, 21);
        HorizontalControlName.TabIndex = 9;
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Location = new System.Drawing.Point(7, 57);
        label5.Name = StringPool.Get(-237034163);
        label5.Size = new System.Drawing.Size(54, 13);
        label5.TabIndex = 8;
        label5.Text = StringPool.Get(-237034146);
        // 
        // VerticalAddressTextBox
        // 
        VerticalAddressTextBox.Location = new System.Drawing.Point(79, 54);
        VerticalAddressTextBox.Name = StringPool.Get(-237034208);
        VerticalAddressTextBox.Size = new System.Drawing.Size(42, 20);
        VerticalAddressTextBox.TabIndex = 7;
        VerticalAddressTextBox.Text = StringPool.Get(-237034005);
        // 
        // HorizontalAddressComboBox
        // 
        HorizontalAddressComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        HorizontalAddressComboBox.FormattingEnabled = true;
        HorizontalAddressComboBox.Items.AddRange(new object[] { StringPool.Get(-237034474), StringPool.Get(-237034190), StringPool.Get(-237034182), StringPool.Get(-237034238) });
        HorizontalAddressComboBox.Location = new System.Drawing.Point(72, 19);
        HorizontalAddressComboBox.MaxDropDownItems = 2;
        HorizontalAddressComboBox.Name = StringPool.Get(-237034230);
        HorizontalAddressComboBox.Size = new System.Drawing.Size(58, 21);
        HorizontalAddressComboBox.TabIndex = 6;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(7, 22);
        label2.Name = StringPool.Get(-237034211);
        label2.Size = new System.Drawing.Size(40, 13);
        label2.TabIndex = 2;
        label2.Text = StringPool.Get(-237034248);
        // 
        // groupBox2
        // 
        groupBox2.Controls.Add(label21);
        groupBox2.Controls.Add(VerticalCountTextBox);
        groupBox2.Controls.Add(HorizontalCountTextBox);
        groupBox2.Controls.Add(label20);
        groupBox2.Controls.Add(PitchOlabel);
        groupBox2.Controls.Add(VerticalPitchTextBox);
        groupBox2.Controls.Add(HorizontalPitchTextBox);
        groupBox2.Controls.Add(label10);
        groupBox2.Controls.Add(Olabel);
        groupBox2.Controls.Add(VerticalOffsetTextBox);
        groupBox2.Controls.Add(VerticalWidthTextBox);
        groupBox2.Controls.Add(HorizontalOffsetTextBox);
        groupBox2.Controls.Add(label12);
        groupBox2.Controls.Add(label7);
        groupBox2.Location = new System.Drawing.Point(15, 108);
        groupBox2.Name = StringPool.Get(-237033746);
        groupBox2.Size = new System.Drawing.Size(236, 152);
        groupBox2.TabIndex = 4;
        groupBox2.TabStop = false;
        groupBox2.Text = StringPool.Get(-237033730);
        // 
        // PitchOlabel
        // 
        PitchOlabel.AutoSize = true;
        PitchOlabel.Location = new System.Drawing.Point(138, 88);
        PitchOlabel.Name = StringPool.Get(-237033770);
        PitchOlabel.Size = new System.Drawing.Size(16, 13);
        PitchOlabel.TabIndex = 19;
        PitchOlabel.Text = StringPool.Get(-237033765);
        PitchOlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // VerticalPitchTextBox
        // 
        VerticalPitchTextBox.AcceptsReturn = true;
        VerticalPitchTextBox.Location = new System.Drawing.Point(77, 85);
        VerticalPitchTextBox.Name = StringPool.Get(-237033824);
        VerticalPitchTextBox.Size = new System.Drawing.Size(44, 20);
        VerticalPitchTextBox.TabIndex = 18;
        VerticalPitchTextBox.Text = StringPool.Get(-237033793);
        VerticalPitchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        VerticalPitchTextBox.TextChanged += new System.EventHandler(VerticalPitchTextBox_TextChanged);
        // 
        // HorizontalPitchTextBox
        // 
        HorizontalPitchTextBox.Location = new System.Drawing.Point(165, 85);
        HorizontalPitchTextBox.Name = StringPool.Get(-237033854);
        HorizontalPitchTextBox.Size = new System.Drawing.Size(43, 20);
        HorizontalPitchTextBox.TabIndex = 20;
        HorizontalPitchTextBox.Text = StringPool.Get(-237033837);
        HorizontalPitchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Location = new System.Drawing.Point(17, 88);
        label10.Name = StringPool.Get(-237033882);
        label10.Size = new System.Drawing.Size(47, 13);
        label10.TabIndex = 17;
        label10.Text = StringPool.Get(-237033877);
        // 
        // Olabel
        // 
        Olabel.AutoSize = true;
        Olabel.Location = new System.Drawing.Point(138, 61);
        Olabel.Name = StringPool.Get(-237033862);
        Olabel.Size = new System.Drawing.Size(16, 13);
        Olabel.TabIndex = 2;
        Olabel.Text = StringPool.Get(-237033765);
        Olabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // VerticalOffsetTextBox
        // 
        VerticalOffsetTextBox.Location = new System.Drawing.Point(77, 115);
        VerticalOffsetTextBox.Name = StringPool.Get(-237033908);
        VerticalOffsetTextBox.Size = new System.Drawing.Size(44, 20);
        VerticalOffsetTextBox.TabIndex = 16;
        VerticalOffsetTextBox.Text = StringPool.Get(-237033837);
        VerticalOffsetTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        VerticalOffsetTextBox.TextChanged += new System.EventHandler(VerticalOffsetTextBox_TextChanged);
        // 
        // VerticalWidthTextBox
        // 
        VerticalWidthTextBox.AcceptsReturn = true;
        VerticalWidthTextBox.Location = new System.Drawing.Point(77, 58);
        VerticalWidthTextBox.Name = StringPool.Get(-237033889);
        VerticalWidthTextBox.Size = new System.Drawing.Size(44, 20);
        VerticalWidthTextBox.TabIndex = 1;
        VerticalWidthTextBox.Text = StringPool.Get(-237033940);
        VerticalWidthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // HorizontalOffsetTextBox
        // 
        HorizontalOffsetTextBox.Location = new System.Drawing.Point(165, 58);
        HorizontalOffsetTextBox.Name = StringPool.Get(-237033933);
        HorizontalOffsetTextBox.Size = new System.Drawing.Size(43, 20);
        HorizontalOffsetTextBox.TabIndex = 3;
        HorizontalOffsetTextBox.Text = StringPool.Get(-237033793);
        HorizontalOffsetTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.Location = new System.Drawing.Point(17, 118);
        label12.Name = StringPool.Get(-237033982);
        label12.Size = new System.Drawing.Size(43, 13);
        label12.TabIndex = 15;
        label12.Text = StringPool.Get(-237033961);
        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Location = new System.Drawing.Point(17, 61);
        label7.Name = StringPool.Get(-237033959);
        label7.Size = new System.Drawing.Size(36, 13);
        label7.TabIndex = 0;
        label7.Text = StringPool.Get(-237033494);
        // 
        // label21
        // 
        label21.AutoSize = true;
        label21.Location = new System.Drawing.Point(138, 31);
        label21.Name = StringPool.Get(-237033474);
        label21.Size = new System.Drawing.Size(16, 13);
        label21.TabIndex = 23;
        label21.Text = StringPool.Get(-237033765);
        label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // VerticalCountTextBox
        // 
        VerticalCountTextBox.AcceptsReturn = true;
        VerticalCountTextBox.Location = new System.Drawing.Point(77, 28);
        VerticalCountTextBox.Name = StringPool.Get(-237033533);
        VerticalCountTextBox.Size = new System.Drawing.Size(44, 20);
        VerticalCountTextBox.TabIndex = 22;
        VerticalCountTextBox.Text = StringPool.Get(-237034466);
        VerticalCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // HorizontalCountTextBox
        // 
        HorizontalCountTextBox.Location = new System.Drawing.Point(165, 28);
        HorizontalCountTextBox.Name = StringPool.Get(-237033506);
        HorizontalCountTextBox.Size = new System.Drawing.Size(43, 20);
        HorizontalCountTextBox.TabIndex = 24;
        HorizontalCountTextBox.Text = StringPool.Get(-237033986);
        HorizontalCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label20
        // 
        label20.AutoSize = true;
        label20.Location = new System.Drawing.Point(17, 31);
        label20.Name = StringPool.Get(-237033553);
        label20.Size = new System.Drawing.Size(47, 13);
        label20.TabIndex = 21;
        label20.Text = StringPool.Get(-237033552);
        // 
        // groupBox3
        // 
        groupBox3.Controls.Add(label24);
        groupBox3.Controls.Add(PortNumberTextBox);
        groupBox3.Controls.Add(label23);
        groupBox3.Location = new System.Drawing.Point(15, 266);
        groupBox3.Name = StringPool.Get(-237033597);
        groupBox3.Size = new System.Drawing.Size(236, 57);
        groupBox3.TabIndex = 5;
        groupBox3.TabStop = false;
        groupBox3.Text = StringPool.Get(-237033581);
        // 
        // label24
        // 
        label24.AutoSize = true;
        label24.Location = new System.Drawing.Point(201, 25);
        label24.Name = StringPool.Get(-237033618);
        label24.Size = new System.Drawing.Size(31, 13);
        label24.TabIndex = 5;
        label24.Text = StringPool.Get(-237033616);
        // 
        // PortNumberTextBox
        // 
        PortNumberTextBox.Location = new System.Drawing.Point(147, 22);
        PortNumberTextBox.Name = StringPool.Get(-237033658);
        PortNumberTextBox.Size = new System.Drawing.Size(51, 20);
        PortNumberTextBox.TabIndex = 4;
        PortNumberTextBox.Text = StringPool.Get(-237034466);
        PortNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label23
        // 
        label23.AutoSize = true;
        label23.Location = new System.Drawing.Point(7, 25);
        label23.Name = StringPool.Get(-237033655);
        label23.Size = new System.Drawing.Size(134, 13);
        label23.TabIndex = 3;
        label23.Text = StringPool.Get(-237033638);
        // 
        // groupBox4
        // 
        groupBox4.Controls.Add(AxisUnitRadioButton);
        groupBox4.Controls.Add(BitUnitRadioButton);
        groupBox4.Location = new System.Drawing.Point(12, 338);
        groupBox4.Name = StringPool.Get(-237033668);
        groupBox4.Size = new System.Drawing.Size(239, 61);
        groupBox4.TabIndex = 6;
        groupBox4.TabStop = false;
        groupBox4.Text = StringPool.Get(-237033716);
        // 
        // AxisUnitRadioButton
        // 
        AxisUnitRadioButton.AutoSize = true;
        AxisUnitRadioButton.Location = new System.Drawing.Point(123, 28);
        AxisUnitRadioButton.Name = StringPool.Get(-237033704);
        AxisUnitRadioButton.Size = new System.Drawing.Size(100, 17);
        AxisUnitRadioButton.TabIndex = 1;
        AxisUnitRadioButton.Text = StringPool.Get(-237035288);
        AxisUnitRadioButton.UseVisualStyleBackColor = true;
        // 
        // BitUnitRadioButton
        // 
        BitUnitRadioButton.AutoSize = true;
        BitUnitRadioButton.Checked = true;
        BitUnitRadioButton.Location = new System.Drawing.Point(13, 28);
        BitUnitRadioButton.Name = StringPool.Get(-237035326);
        BitUnitRadioButton.Size = new System.Drawing.Size(91, 17);
        BitUnitRadioButton.TabIndex = 0;
        BitUnitRadioButton.TabStop = true;
        BitUnitRadioButton.Text = StringPool.Get(-237035309);
        BitUnitRadioButton.UseVisualStyleBackColor = true;
        // 
        // InstrumentSettingsForm
        // 
        AcceptButton = OK_Button;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = Cancel_Button;
        ClientSize = new System.Drawing.Size(266, 462);
        ControlBox = false;
        Controls.Add(groupBox4);
        Controls.Add(groupBox3);
        Controls.Add(groupBox2);
        Controls.Add(groupBox1);
        Controls.Add(Cancel_Button);
        Controls.Add(OK_Button);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringPool.Get(-237034263);
        ShowIcon = false;
        ShowInTaskbar = false;
        SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = StringPool.Get(-237035345);
        TopMost = true;
        Activated += new System.EventHandler(InstrumentSettingsForm_Activated);
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        groupBox2.ResumeLayout(false);
        groupBox2.PerformLayout();
        groupBox3.ResumeLayout(false);
        groupBox3.PerformLayout();
        groupBox4.ResumeLayout(false);
        groupBox4.PerformLayout();
        ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Button OK_Button;
    private System.Windows.Forms.Button Cancel_Button;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox HorizontalAddressComboBox;
    private System.Windows.Forms.ComboBox HorizontalControlName;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox VerticalAddressTextBox;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label PitchOlabel;
    private System.Windows.Forms.TextBox VerticalPitchTextBox;
    private System.Windows.Forms.TextBox HorizontalPitchTextBox;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label Olabel;
    private System.Windows.Forms.TextBox VerticalOffsetTextBox;
    private System.Windows.Forms.TextBox VerticalWidthTextBox;
    private System.Windows.Forms.TextBox HorizontalOffsetTextBox;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.TextBox VerticalCountTextBox;
    private System.Windows.Forms.TextBox HorizontalCountTextBox;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.TextBox PortNumberTextBox;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.RadioButton AxisUnitRadioButton;
    private System.Windows.Forms.RadioButton BitUnitRadioButton;
    public InstrumentSettingsForm() {
      InitializeComponent();
    }
    /// <summary>
    /// OKボタンクリック時の処理
    /// </summary>
    private void SaveSettings () {
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034248), HorizontalAddressComboBox.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034291), HorizontalControlName.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034273), VerticalAddressTextBox.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034336), VerticalCountTextBox.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034306), HorizontalCountTextBox.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034354), VerticalWidthTextBox.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034338), HorizontalOffsetTextBox.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034400), VerticalPitchTextBox.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034040), HorizontalPitchTextBox.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034418), VerticalOffsetTextBox.Text);
      Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034416), PortNumberTextBox.Text);
      if (BitUnitRadioButton.Checked) {
        Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034462), StringPool.Get(-237034444));
      } else {
        Utility.IniFiles.WriteInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034462), StringPool.Get(-237034492));
      }
    }
    /// <summary>
    /// アクティベート時の処理
    /// </summary>
    private void LoadSettings () {
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034248)) != null) {
        HorizontalAddressComboBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034248));
      } else {
        HorizontalAddressComboBox.Text = StringPool.Get(-237034474);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034416)) != null) {
        PortNumberTextBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034416));
      } else {
        PortNumberTextBox.Text = StringPool.Get(-237034466);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034291)) != null) {
        HorizontalControlName.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034291));
      } else {
        HorizontalControlName.Text = StringPool.Get(-237034248);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034273)) != null) {
        VerticalAddressTextBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034273));
      } else {
        VerticalAddressTextBox.Text = StringPool.Get(-237034005);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034336)) != null) {
        VerticalCountTextBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034336));
      } else {
        VerticalCountTextBox.Text = StringPool.Get(-237034466);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034306)) != null) {
        HorizontalCountTextBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034306));
      } else {
        HorizontalCountTextBox.Text = StringPool.Get(-237033986);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034354)) != null) {
        VerticalWidthTextBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034354));
      } else {
        VerticalWidthTextBox.Text = StringPool.Get(-237033986);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034338)) != null) {
        HorizontalOffsetTextBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034338));
      } else {
        HorizontalOffsetTextBox.Text = StringPool.Get(-237034043);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034400)) != null) {
        VerticalPitchTextBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034400));
      } else {
        VerticalPitchTextBox.Text = StringPool.Get(-237034043);
      }

      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034040)) != null) {
        HorizontalPitchTextBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034040));
      } else {
        HorizontalPitchTextBox.Text = StringPool.Get(-237034021);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034418)) != null) {
        VerticalOffsetTextBox.Text = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034010), StringPool.Get(-237034418));
      } else {
        VerticalOffsetTextBox.Text = StringPool.Get(-237034021);
      }
      if (Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034462)) != null) {
        BitUnitRadioButton.Checked = Utility.IniFiles.ReadInstrumentIni(StringPool.Get(-237034263), StringPool.Get(-237034462)) == StringPool.Get(-237034444);
        AxisUnitRadioButton.Checked = !BitUnitRadioButton.Checked;
      } else {
        BitUnitRadioButton.Checked = true;
      }
    }
    /// <summary>
    /// OKボタンクリック時の処理
    /// </summary>
    private void OK_Button_Click (object sender, System.EventArgs e) {
      SaveSettings();
      Close();
    }
    /// <summary>
    /// Cancelボタンクリック時の処理
    /// </summary>
    private void Cancel_Button_Click (object sender, System.EventArgs e) {
      Close();
    }
    private void InstrumentSettingsForm_Activated (object sender, System.EventArgs e) {
      Activated -= InstrumentSettingsForm_Activated;
      LoadSettings();
    }
    private void VerticalPitchTextBox_TextChanged (object sender, System.EventArgs e) {
      HorizontalOffsetTextBox.Text = VerticalPitchTextBox.Text;
    }
    private void VerticalOffsetTextBox_TextChanged (object sender, System.EventArgs e) {
      HorizontalPitchTextBox.Text = VerticalOffsetTextBox.Text;
    }
  }
