/*
 * Builds the details dialog in code and exposes its controls as public fields, so the caller fills
 * them before showing it and reads them back after OK. Rows are stacked by AddRow from a shared
 * running y, and the OK and Cancel buttons and the client height are placed from whatever y the
 * rows leave. The bKml flag picks one altitude-mode row or three line-style rows, so the dialog's
 * height depends on it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace trk2googlemaps
{
	/// <summary>
	/// 詳細設定のダイアログです。表示する点の数、地図の大きさ、線のパターン、HTML では線の色・不透明度・幅、
	/// KML では高度モードを設定します。
	/// </summary>
	public class Form10 : Form
	{
		public NumericUpDown numericUpDownPoints = new NumericUpDown();
		public NumericUpDown numericUpDownWidth = new NumericUpDown();
		public NumericUpDown numericUpDownHeight = new NumericUpDown();
		public ComboBox comboBoxLinePattern = new ComboBox();
		public NumericUpDown numericUpDownOpacity = new NumericUpDown();
		public NumericUpDown numericUpDownLineWidth = new NumericUpDown();
		public ComboBox comboBoxAltitudeMode = new ComboBox();
		public Button buttonLineColor = new Button();
		/// <summary>
		/// Holds the chosen line colour; it changes only when the colour dialog closes with OK, so
		/// the caller must seed it before showing the form.
		/// </summary>
		public Color lineColor;
		/// <summary>
		/// Top edge of the next row; each AddRow advances it by 30, and the buttons and ClientSize
		/// are read from it once the rows are done.
		/// </summary>
		int y = 12;

		/// <summary>
		/// bKml shows the altitude mode instead of the HTML line colour, opacity and width.
		/// </summary>
		public Form10(bool bKml)
		{
			Text = "Details";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			numericUpDownPoints.Maximum = 100000;
			numericUpDownPoints.Minimum = 2;
			numericUpDownWidth.Maximum = numericUpDownHeight.Maximum = 4000;
			numericUpDownWidth.Minimum = numericUpDownHeight.Minimum = 1;
			comboBoxLinePattern.DropDownStyle = comboBoxAltitudeMode.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxLinePattern.Items.AddRange(new object[] { "0: one colour, segments joined", "1: one colour, segments apart",
				"2: one colour, thin joins", "3: colour per segment", "4: colour per file", "5: colour per day" });
			numericUpDownOpacity.Maximum = 100;
			numericUpDownLineWidth.Minimum = 1;
			numericUpDownLineWidth.Maximum = 16;
			comboBoxAltitudeMode.Items.AddRange(new object[] { "clampToGround", "absolute" });
			buttonLineColor.Text = "Color...";
			// Opens with the current lineColor preselected and copies the pick to both the field
			// and the button's back colour only on OK, so Cancel leaves both unchanged.
			buttonLineColor.Click += delegate
			{
				ColorDialog cd = new ColorDialog();
				cd.Color = lineColor;
				if (cd.ShowDialog(this) == DialogResult.OK)
					buttonLineColor.BackColor = lineColor = cd.Color;
			};
			AddRow("Points", numericUpDownPoints);
			AddRow("Map width", numericUpDownWidth);
			AddRow("Map height", numericUpDownHeight);
			AddRow("Line pattern", comboBoxLinePattern);
			// Setting the width after AddRow is harmless because AddRow sets only the location.
			comboBoxLinePattern.Width = 220;
			if (bKml)
				AddRow("Altitude mode", comboBoxAltitudeMode);
			else
			{
				AddRow("Line color", buttonLineColor);
				AddRow("Opacity (%)", numericUpDownOpacity);
				AddRow("Line width", numericUpDownLineWidth);
			}
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			// The buttons sit 8 pixels below the last row: with KML y ends at 12 + 5 × 30 = 162,
			// giving buttons at 170 and a height of 210; without it y is 222, giving 230 and 270.
			ok.Location = new Point(130, y + 8);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(220, y + 8);
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(360, y + 48);
		}

		/// <summary>
		/// The label is placed 4 pixels lower than its control so the text lines up with the
		/// control's contents; every row must be added before the buttons, which read y.
		/// </summary>
		void AddRow(string szLabel, Control c)
		{
			Label l = new Label();
			l.Text = szLabel;
			l.AutoSize = true;
			l.Location = new Point(12, y + 4);
			c.Location = new Point(130, y);
			Controls.Add(l);
			Controls.Add(c);
			y += 30;
		}
	}
}
