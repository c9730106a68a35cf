/*
 * Builds the options dialog in code, with public controls that the caller fills before showing it
 * and reads back after OK. A single loop lays out one labelled row every 30 pixels from two
 * parallel arrays. The buttons and client size use fixed coordinates that fit exactly these five
 * rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace trk2googlemaps
{
	/// <summary>
	/// オプションのダイアログです。表示言語、住所の詳しさ、新しい版の確認、GPS 受信機のシリアルポートを設定します。
	/// </summary>
	public class FormOption : Form
	{
		/// <summary>
		/// The LCIDs of the languages offered; 0 follows the system.
		/// </summary>
		public static readonly int[] nLanguages = { 0, 1033, 1041 };
		/// <summary>
		/// Its items are in the same order as nLanguages, so item i pairs with nLanguages[i]:
		/// System with 0, English with 1033, and 日本語 with 1041.
		/// </summary>
		public ComboBox comboBoxLanguage = new ComboBox();
		public ComboBox comboBoxLevel = new ComboBox();
		public CheckBox checkBoxCheckVersion = new CheckBox();
		public TextBox textBoxSerialPort = new TextBox();
		public NumericUpDown numericUpDownBaudRate = new NumericUpDown();

		public FormOption()
		{
			Text = "Options";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			comboBoxLanguage.DropDownStyle = comboBoxLevel.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxLanguage.Items.AddRange(new object[] { "System", "English", "日本語" });
			comboBoxLevel.Items.AddRange(new object[] { "Prefecture", "City", "Town" });
			checkBoxCheckVersion.Text = "Check for a new version at start";
			checkBoxCheckVersion.AutoSize = true;
			numericUpDownBaudRate.Maximum = 115200;
			numericUpDownBaudRate.Minimum = 1200;
			// The third label is empty because the check box carries its own text. The two arrays
			// must stay the same length, since the loop indexes labels by controls.Length.
			string[] labels = { "Language", "Address level", "", "Serial port", "Baud rate" };
			Control[] controls = { comboBoxLanguage, comboBoxLevel, checkBoxCheckVersion, textBoxSerialPort, numericUpDownBaudRate };
			for (int i = 0; i < controls.Length; i++)
			{
				Label l = new Label();
				l.Text = labels[i];
				l.AutoSize = true;
				// Row i puts its label at 16 + 30i and its control at 12 + 30i, so the fifth row
				// starts at 132 and the buttons at 170 clear it.
				l.Location = new Point(12, 16 + i * 30);
				controls[i].Location = new Point(130, 12 + i * 30);
				Controls.Add(l);
				Controls.Add(controls[i]);
			}
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(130, 170);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(220, 170);
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(360, 210);
		}
	}
}
