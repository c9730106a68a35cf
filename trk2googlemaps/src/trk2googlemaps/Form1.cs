/*
 * Main window of a GPS log converter that turns NMEA track logs, NMEA waypoints, GPX files and
 * JPEG photos into an HTML map page, KML or KMZ, a static map URL, a GPX file or positioned photo
 * copies. Files are sorted by extension into four list boxes, and each kind is read on its own
 * BackgroundWorker fed through a per-worker queue (RunOrQueue and RunQueued); results land in
 * tkArrays (track points by file), wmArrays (waypoints by file) and photoArray, and track points
 * then pass through PreProcess. A tab wizard leads from inputs through settings to outputs, and
 * every output gathers its data from AllTracks, AllWaypoints and PlacedPhotos only when it runs.
 * Settings are restored in Form1_Load while bInRestoringSettings keeps change handlers from
 * writing them back, and are saved on closing. A .t2g project keeps the registered files and
 * texts; given on the command line it drives batch mode, where a timer waits for every queue to
 * drain, writes the chosen output and closes the window.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AddressTranslator;
using t2g.lib;

namespace trk2googlemaps
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container; Dispose releases it together with the form.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Point count passed to PLEncoder.CalcZoomLevel in AllPoints; restored from settings,
		/// edited in ShowDetail and saved on closing.
		/// </summary>
		public int nPoint;
		/// <summary>
		/// Map width that replaces %WIDTH% in the page and sets the graph image width; edited in
		/// ShowDetail.
		/// </summary>
		public int nWidth;
		/// <summary>
		/// Map height that replaces %HEIGHT% in the page; edited in ShowDetail.
		/// </summary>
		public int nHeight;
		/// <summary>
		/// Line colour of the HTML output; only the non-KML detail dialog changes it, and WriteHtml
		/// hands it to PLEncoder.
		/// </summary>
		private Color lineColor;
		/// <summary>
		/// KML line colour, kept equal to pictureBoxKmlColor.BackColor by Form1_Load and
		/// buttonColor_Click and read by WriteKml.
		/// </summary>
		private Color lineColorKml;
		/// <summary>
		/// Track files registered but not yet handed to the track reader; StartAnalyzeTrack moves
		/// them into the queue and empties this list.
		/// </summary>
		public ArrayList stFileList;
		/// <summary>
		/// Templates listed by TemplateReader, which LoadTemplates also adds to comboBox_template.
		/// </summary>
		public ArrayList templateList;
		/// <summary>
		/// The waypoint list ShowWaypoints last put into listViewInfo.
		/// </summary>
		public ArrayList wmArray;
		/// <summary>
		/// Waypoint lists (ArrayList of WaypointsMeta) keyed by file path, or by a "Waypoints of
		/// ..." name for lists made from a track; a GPX file has an entry here and in tkArrays
		/// under the same path.
		/// </summary>
		public Hashtable wmArrays;
		/// <summary>
		/// Track points (ArrayList of dPosition) keyed by file path; filled when a track or GPX
		/// file is read and emptied by Unregister or New.
		/// </summary>
		public Hashtable tkArrays;
		/// <summary>
		/// One WaypointsMeta per photo read; appended on each load and cleared only by
		/// NewToolStripMenuItem_Click.
		/// </summary>
		public ArrayList photoArray;
		/// <summary>
		/// Key in wmArrays of the list shown in listViewInfo, or "" when photos or nothing are
		/// shown; Unregister clears the view when its file goes.
		/// </summary>
		public string strCurrentWptList;
		string fileInProgress;
		/// <summary>
		/// Set first thing on closing so RunQueued starts no more workers while the window shuts.
		/// </summary>
		private bool bClosing;
		/// <summary>
		/// Error lines gathered by the GPX worker thread; the completion handler shows them and
		/// resets the text to "".
		/// </summary>
		private string strAnalyzeGPXError;
		/// <summary>
		/// Track log extensions, used for the open dialog filter and the supported formats text.
		/// </summary>
		private string[] strSupport;
		private Properties.Settings settings;
		private GraphBuilder gb;
		private InfoTabType itt;
		/// <summary>
		/// True when started with a project argument; ShowMessage then only writes the status bar,
		/// and outputs never open a file dialog.
		/// </summary>
		private bool bBatchMode;
		/// <summary>
		/// While true, the settings change handlers leave settings alone, so restoring one control
		/// cannot write half-restored values of its neighbours.
		/// </summary>
		private bool bInRestoringSettings;
		Rectangle pictrect;
		/// <summary>
		/// Waypoint or photo last selected; pictureBoxInfo_LoadCompleted describes this one once
		/// the image has loaded.
		/// </summary>
		WaypointsMeta wmCurrent;
		object senderTmp;
		EventArgs argTmp;
		/// <summary>
		/// Position last picked in the track point list or the waypoint list; ShowMapPoint centres
		/// the map on it and the privacy button copies it into settings.
		/// </summary>
		dPosition prevdpos;
		/// <summary>
		/// The control whose delayed work timerDelayExec_Tick runs; null when nothing is pending.
		/// </summary>
		object delayExecSender;
		/// <summary>
		/// Detail dialog for the HTML and static map outputs.
		/// </summary>
		private Form10 f10;
		/// <summary>
		/// Detail dialog for KML; ShowDetail treats this instance as the KML one.
		/// </summary>
		private Form10 f10b;

		/// <summary>
		/// Version numbers shown in About and compared, as major.minor.build, with the published
		/// version in backgroundWorkerCheckVer_RunWorkerCompleted.
		/// </summary>
		public static uint nAppMajorVersion = 8;
		public static uint nAppMinorVersion = 2;
		public static uint nAppBuild = 213;

		private System.Windows.Forms.Button button_srcWptFile;
		private System.Windows.Forms.Button button_srcFile;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox textBox_apiKey;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel linkLabelGM;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox textBoxHTMLtitle;
		private System.Windows.Forms.Label label_showSample;
		private System.Windows.Forms.TextBox textBoxHTMLcomment;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonHtmlDetail;
		private System.Windows.Forms.Button buttonPhotoDetailSetting;
		private System.Windows.Forms.ComboBox comboBox_template;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.TextBox textBox_photoInfo;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem FileRootToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ExitAppToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HelpRootToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem OpenHomePageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
		private System.Windows.Forms.Button button_WptInfo;
		private System.Windows.Forms.Button button_TrkInfo;
		private System.ComponentModel.BackgroundWorker backgroundWorker_LoadingPhotos;
		private System.Windows.Forms.ToolStripMenuItem ToolRootToolStripMenuItem;
		private System.Windows.Forms.Button button_Drop;
		private System.ComponentModel.BackgroundWorker backgroundWorker_UploadingByFTP;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem;
        private TabControl tabControlInput;
        private TabPage tabPageTrk;
        private TabPage tabPageWpt;
        private TabPage tabPagePht;
		private Label label11;
		private Label label12;
		private Label label13;
		private TabControl tabControlSetting;
		private TabPage tabPageSettingHTML;
		private TabPage tabPageSettingKML;
		private CheckBox checkBox_run_ge;
		private Button button3;
		private ComboBox comboBox_altitudeMode;
		private Label label14;
		private Label label15;
		private Label label16;
		private Label label17;
		private TrackBar trackBar_opacity;
		private TrackBar trackBar_lineweight;
		private RadioButton radioButton_linepattern2;
		private RadioButton radioButton_linepattern1;
		private Button button_color;
		private PictureBox pictureBox_color;
		private RadioButton radioButton_kmz;
		private Button button4;
		private RadioButton radioButton_kml;
		private TextBox textBox1;
		private GroupBox groupBox3;
		private Label label20;
		private Label label21;
		private TrackBar trackBarLineThickness;
		private Button buttonColor;
		private PictureBox pictureBoxKmlColor;
		private GroupBox groupBox5;
		private TextBox textBoxKMLcomment;
		private TextBox textBoxKMLtitle;
		private Label label23;
		private Label label24;
		private Label label28;
		private Label label26;
		private Label label27;
		private Label label25;
		private Button buttonModifyBold;
		private Button buttonModifySlant;
		private Button buttonModifyItalic;
		private Button buttonModifyUnderline;
		private Button buttonModifyColor;
		private Button buttonModifyLarge;
		private Button buttonModifyHorizontalLine;
		private Button buttonModifyLink;
		private Button buttonModifyColorKml;
		private Button buttonModifyLargeKml;
		private Button buttonModifyHorizontalLineKml;
		private Button buttonModifyLinkKml;
		private Button buttonModifySlantKml;
		private Button buttonModifyItalicKml;
		private Button buttonModifyUnderlineKml;
		private Button buttonModifyBoldKml;
		private Button buttonPreview;
		private Button buttonPreviewKml;
		private ListBox listBoxSrcTrackFiles;
        private ListBox listBoxSrcWaypointFiles;
		private TabPage tabPageGpx;
		private ListBox listBoxSrcPhotoFiles;
		private Label label18;
		private Button button6;
		private RadioButton radioButton3;
		private Button button7;
		private RadioButton radioButton4;
		private TextBox textBox3;
		private TextBox textBoxGPXcomment;
		private TextBox textBoxGPXtitle;
		private Label label19;
		private Label label50;
		private ListBox listBoxSrcGPXFiles;
		private Label label29;
		private Button buttonGPXTrkInfo;
		private Button buttonSrcGPXFile;
		private Button buttonGPXWptInfo;
		private Button buttonUnregisterSrcTrack;
		private Button buttonUnregisterSrcWaypoint;
		private Button buttonUnregisterGPXFiles;
		private GroupBox groupBox14;
		private TextBox textBox_privacyPosition;
		private Button button_setPrivacyPosition;
		private NumericUpDown numericUpDown_privacy_radius;
		private Label label51;
		private Label label52;
		private CheckBox checkBox_settingPosition;
		private CheckBox checkBox_endpoint_privacy;
		private CheckBox checkBox_startpoint_privacy;
		private ToolStripSeparator toolStripSeparator1;
		private WebBrowser webBrowser;
		private GroupBox groupBox8;
		private ListView listViewInfo;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private TabControl tabControlInfo;
        private TabPage tabPageInfoWeb;
        private TabPage tabPageInfoPhoto;
		private PictureBox pictureBoxInfo;
        private TabPage tabPageTrackPoints;
        private ListView listViewTrackInfo;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private System.ComponentModel.BackgroundWorker backgroundWorkerShowTrackInfo;
        private System.ComponentModel.BackgroundWorker backgroundWorkerAnalyzeTrack;
        private ColumnHeader columnHeader8;
		private TabPage tabPageGraph;
		private ZedGraph.ZedGraphControl zedGraphControl1;
		private PictureBox pictureBoxMap;
		private TrackBar trackBarMapLevel;
		private ColumnHeader columnHeader9;
		private ColumnHeader columnHeader10;
		private ColumnHeader columnHeader11;
		private ColumnHeader columnHeader12;
		private ComboBox comboBoxGraphType;
		private ColumnHeader columnHeader13;
		private System.ComponentModel.BackgroundWorker backgroundWorkerAnalyzeGPX;
        private LinkLabel linkLabelSupportFormat;
        private ToolStripMenuItem QuickHelpToolStripMenuItem;
        private Button buttonSaveCSV;
        private TabPage tabPageSettingStaticMap;
        private Label label30;
        private TextBox textBox2;
        private LinkLabel linkLabel2;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private TrackBar trackBarOpacityStaticMap;
        private TrackBar trackBarThicknessStaticMap;
        private Button buttonColorStaticMap;
        private PictureBox pictureBoxColorStaticMap;
        private ComboBox comboBox1;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private TrackBar trackBar1;
        private TrackBar trackBar2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button button5;
        private PictureBox pictureBox1;
        private TrackBar trackBarOpacityKml;
        private Label label41;
        private Label label40;
        private NumericUpDown numericUpDownHeightStaticMap;
        private NumericUpDown numericUpDownWidthStaticMap;
        private Label label49;
        private ComboBox comboBoxMapTypeStaticMap;
        private Button buttonStaticMapDetail;
        private System.ComponentModel.BackgroundWorker backgroundWorkerPreProcessLog;
        private ToolStripMenuItem OpenSourceFilesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private Button buttonDetailKml;
        private ProgressBar progressBarPointList;
        private Timer timerBatchT2g;
        private ToolStripMenuItem setPathToolStripMenuItem;
        private ToolStripMenuItem NewToolStripMenuItem;
        private TabPage tabPageStreetView;
        private WebBrowser webBrowserForSV;
        private TabPage tabPageSettingGPX;
        private GroupBox groupBox15;
        private CheckBox checkBox_altitudeZero;
        private ToolStripMenuItem CreateWaypointFromTrackLogToolStripMenuItem;
        private TabPage tabPageSettingPhoto;
        private GroupBox groupBox9;
        private ComboBox comboBox_PlusMinus;
        private NumericUpDown numericUpDown_DifferenceCameraAndGPSDevice;
        private Label label55;
        private Label label53;
        private Button button8;
        private TextBox textBox4;
        private Button button9;
        private GroupBox groupBox17;
        private Label label54;
        private Label label56;
        private TextBox textBoxCopyright;
        private TextBox textBoxArtist;
        private Button buttonPhotoDetailSetting2;
        private Button button_EstimateAllPosition;
        private GroupBox groupBox19;
        private Label label58;
        private Label label57;
        private NumericUpDown numericUpDownPhotoHeight;
        private NumericUpDown numericUpDownPhotoWidth;
        private RadioButton radioButtonPhotoChangeSize;
        private RadioButton radioButtonPhotoOriginalSize;
        private ComboBox comboBoxPhotoAspectRatio;
        private Label label59;
        private System.ComponentModel.BackgroundWorker backgroundWorkerPhoto;
        private GroupBox groupBox18;
        private RadioButton radioButtonPhotoRotateByOrientation;
        private RadioButton radioButtonPhotoDontRotate;
        private System.ComponentModel.BackgroundWorker backgroundWorkerWaypointInfo;
        private ToolStripMenuItem AquireFromUSBSerialToolStripMenuItem;
        private ImageList imageListIcon;
        private Button buttonAcquireFromCOM;
        private Timer timerDelayExec;
        private Button buttonTrk2Wpt;
        private Button buttonGpx2Wpt;
        private TabControl tabControlWizard;
        private TabPage tabPageTopInput;
        private TabPage tabPageTopSettings;
        private ImageList imageListAppIcons;
        private TabPage tabPageTopRightArrow1;
        private TabPage tabPageTopSelectType;
        private TabPage tabPageTopOutput;
        private TabPage tabPageTopRightArrow3;
        private TextBox textBoxStaticMapResult;
        private Label label48;
        private Button buttonCopyStaticMapTextToClipBoard;
        private Button buttonRunStaticMap;
        private Label label22;
        private Button buttonRunKml;
        private RadioButton radioButtonKmz;
        private Button buttonDstFileKml;
        private RadioButton radioButtonKml;
        private TextBox textBoxDstKmlFile;
        private TabControl tabControlHtmlOutput;
        private TabPage tabPageHtmlOutput;
        private LinkLabel linkLabel_helpLocalFile;
        private Label label10;
        private Label label1;
        private Button button_dstFile;
        private Button buttonRunHtml;
        private TextBox textBox_dstFile;
        private TabPage tabPageFtpUpload;
		private LinkLabel linkLabel_helpFTP;
        private Label label9;
        private Button button_login;
        private Button buttonRunHtmlAndUpViaFtp;
        private MaskedTextBox maskedTextBox_password;
        private TextBox textBox_id;
        private TextBox textBox_uploadfolder;
        private TextBox textBox_server;
        private Label label6;
        private Label label8;
        private Label label7;
        private Label label4;
        private GroupBox groupBox20;
        private GroupBox groupBox2;
        private RadioButton radioButtonExportKML;
        private RadioButton radioButtonExportHTML;
        private RadioButton radioButtonExportGPX;
        private RadioButton radioButtonExportStaticMap;
        private RadioButton radioButtonExportPhoto;
        private TabControl tabControlOutput;
        private TabPage tabPageOutputHTML;
        private TabPage tabPageOutputKML;
        private TabPage tabPageOutputStaticMap;
        private TabPage tabPageOutputGPX;
        private TabPage tabPageOutputPhoto;
        private Button buttonRunGPX;
        private Button buttonFileGPX;
        private TextBox textBoxGPXfile;
        private Button buttonRunPhotoWithGio;
        private Button buttonPhotoFolder;
        private TextBox textBoxPhotoFolder;
        private TabPage tabPageTopRightArrow2;
        private Label label60;
        private Label label31;
        private Label label61;
        private ImageList imageListAppIcon2;
        private Button buttonNext;
        private Button buttonNextInput;
        private Button buttonPrev;
        private Button buttonPrevOutput;
        private Label label62;
        private Button buttonPrevSelectType;
        private Button buttonNextSelectType;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCheckVer;

		/// <summary>
		/// Designer dispose pattern: components are released only on an explicit dispose, never
		/// from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Pairs the settings page of one export kind with its output page; tabRelations keeps one
		/// pair per export kind.
		/// </summary>
		private class TabRelation
		{
			public TabPage tabPageTop, tabPageOutput;
			public TabRelation(TabPage tp0, TabPage tp1)
			{
				tabPageTop = tp0;
				tabPageOutput = tp1;
			}
		}

		/// <summary>
		/// Same order as ExportRadioButtons, so one index names the radio button, the settings page
		/// and the output page of an export kind.
		/// </summary>
		TabRelation[] tabRelations;

		static Action<string> r = delegate
		{
			return;
		};

		static Action<string> t = delegate
		{
			return;
		};
		static Action<string> u = t;


		/// <summary>
		/// 住所変換です。アドレスデータのフォルダが設定されるまで null です。
		/// </summary>
		LonLatToAddress lonLatToAddress;
		/// <summary>
		/// Gap in seconds beyond which a track log starts a new segment.
		/// </summary>
		const int nTimeGap = 180;

		/// <summary>
		/// Controls must exist before GraphBuilder takes zedGraphControl1 and before tabRelations
		/// refers to the tab pages, so InitializeComponent runs first.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			// Its ProgressChanged handler is wired, so it reports progress too.
			backgroundWorker_LoadingPhotos.WorkerReportsProgress = true;
			// The collections are made here, before Form1_Load, because restoring settings there
			// fires handlers that already read tkArrays and wmArrays.
			stFileList = new ArrayList();
			templateList = new ArrayList();
			wmArray = new ArrayList();
			wmArrays = new Hashtable();
			tkArrays = new Hashtable();
			photoArray = new ArrayList();
			strCurrentWptList = "";
			strAnalyzeGPXError = "";
			strSupport = NmeaReader.strSupport;
			settings = Properties.Settings.Default;
			gb = new GraphBuilder(zedGraphControl1);
			itt = InfoTabType.DEFAULT;
			f10 = new Form10(false);
			f10b = new Form10(true);
			// The order must match ExportRadioButtons; settings.ExportType and the "export"
			// element of a project are indices into both.
			tabRelations = new TabRelation[] {
				new TabRelation(tabPageSettingHTML, tabPageOutputHTML),
				new TabRelation(tabPageSettingKML, tabPageOutputKML),
				new TabRelation(tabPageSettingStaticMap, tabPageOutputStaticMap),
				new TabRelation(tabPageSettingGPX, tabPageOutputGPX),
				new TabRelation(tabPageSettingPhoto, tabPageOutputPhoto) };
		}

		/// <summary>
		/// Five buttons in the fixed order HTML, KML, static map, GPX, photo; a new array on each
		/// get, used for index lookups by several handlers and by timerBatchT2g_Tick.
		/// </summary>
		RadioButton[] ExportRadioButtons
		{
			get { return new RadioButton[] { radioButtonExportHTML, radioButtonExportKML, radioButtonExportStaticMap, radioButtonExportGPX, radioButtonExportPhoto }; }
		}

		/// <summary>
		/// Offset from UTC that times are shown in.
		/// </summary>
		static TimeSpan LocalOffset
		{
			// Taken for the present moment, so every shown or compared time gets the same shift,
			// whatever the date of the point.
			get { return TimeZoneInfo.Local.GetUtcOffset(DateTime.Now); }
		}

		/// <summary>
		/// A message box, or in batch mode the status bar alone.
		/// </summary>
		void ShowMessage(string szMessage)
		{
			// The status label shows one line, so line breaks become spaces; the message box keeps
			// them.
			toolStripStatusLabel1.Text = szMessage.Replace("\r\n", " ");
			if (!bBatchMode)
				MessageBox.Show(this, szMessage, Text);
		}

		#region ウィザード
		/// <summary>
		/// Step pages alternate with arrow pages, so Next and Prev move by two tabs; from index 0,
		/// Next goes to 2. A target outside the tabs is ignored.
		/// </summary>
		private void buttonNextOrPrev_Click(object sender, EventArgs e)
		{
			bool bNext = (sender == buttonNextInput || sender == buttonNextSelectType || sender == buttonNext);
			int n = tabControlWizard.SelectedIndex + (bNext ? 2 : -2);
			if (n >= 0 && n < tabControlWizard.TabCount)
				tabControlWizard.SelectedIndex = n;
		}

		/// <summary>
		/// Setting SelectedIndex here raises this event again, and that second call finds a step
		/// page and stops.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabPage tp = tabControlWizard.SelectedTab;
			// An arrow page only separates the steps: the step after it is shown instead.
			if (tp == tabPageTopRightArrow1 || tp == tabPageTopRightArrow2 || tp == tabPageTopRightArrow3)
				tabControlWizard.SelectedIndex = tabControlWizard.SelectedIndex + 1;
		}

		/// <summary>
		/// Every export radio button shares this handler, which also fires for the button being
		/// unchecked; only the newly checked one switches the settings and output tabs.
		/// </summary>
		private void radioButtonExportType_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = (RadioButton)sender;
			if (!rb.Checked)
				return;
			int n = Array.IndexOf(ExportRadioButtons, rb);
			tabControlSetting.SelectedTab = tabRelations[n].tabPageTop;
			tabControlOutput.SelectedTab = tabRelations[n].tabPageOutput;
			if (!bInRestoringSettings)
				settings.ExportType = n;
		}

		/// <summary>
		/// Finds the pair whose settings page is now selected and brings the output page and the
		/// export radio button in line with it; checking the button runs
		/// radioButtonExportType_CheckedChanged.
		/// </summary>
		private void tabControlOutput_SelectedIndexChanged(object sender, EventArgs e)
		{
			for (int n = 0; n < tabRelations.Length; n++)
			{
				if (tabRelations[n].tabPageTop != tabControlSetting.SelectedTab)
					continue;
				tabControlOutput.SelectedTab = tabRelations[n].tabPageOutput;
				ExportRadioButtons[n].Checked = true;
			}
		}
		#endregion

		#region 起動と終了
		/// <summary>
		/// Restores each control from settings; the flag stays on until every value is in, then
		/// templates and batch mode follow, so a project opened in batch mode overrides the
		/// restored choices.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			bInRestoringSettings = true;
			textBox_apiKey.Text = settings.ApiKey;
			textBoxHTMLtitle.Text = settings.HtmlTitle;
			textBoxHTMLcomment.Text = settings.HtmlComment;
			textBoxKMLtitle.Text = settings.KmlTitle;
			textBoxKMLcomment.Text = settings.KmlComment;
			textBoxGPXtitle.Text = settings.GpxTitle;
			textBoxGPXcomment.Text = settings.GpxComment;
			textBox_dstFile.Text = settings.DstFile;
			textBoxDstKmlFile.Text = settings.DstKmlFile;
			textBoxGPXfile.Text = settings.GpxFile;
			textBoxPhotoFolder.Text = settings.PhotoFolder;
			radioButtonKmz.Checked = settings.Kmz;
			radioButtonKml.Checked = !settings.Kmz;
			textBox_server.Text = settings.FtpServer;
			textBox_uploadfolder.Text = settings.FtpFolder;
			textBox_id.Text = settings.FtpId;
			lineColor = settings.LineColor;
			// The KML colour is kept in both the field and its preview box.
			lineColorKml = pictureBoxKmlColor.BackColor = settings.LineColorKml;
			pictureBoxColorStaticMap.BackColor = settings.LineColorStaticMap;
			trackBarOpacityKml.Value = settings.OpacityKml;
			trackBarLineThickness.Value = settings.ThicknessKml;
			trackBarOpacityStaticMap.Value = settings.OpacityStaticMap;
			trackBarThicknessStaticMap.Value = settings.ThicknessStaticMap;
			nPoint = settings.Points;
			nWidth = settings.MapWidth;
			nHeight = settings.MapHeight;
			radioButtonPhotoChangeSize.Checked = settings.PhotoChangeSize;
			radioButtonPhotoOriginalSize.Checked = !settings.PhotoChangeSize;
			comboBoxPhotoAspectRatio.SelectedIndex = settings.PhotoAspectRatio;
			numericUpDownPhotoWidth.Value = settings.PhotoWidth;
			numericUpDownPhotoHeight.Value = settings.PhotoHeight;
			radioButtonPhotoRotateByOrientation.Checked = settings.PhotoRotate;
			radioButtonPhotoDontRotate.Checked = !settings.PhotoRotate;
			textBoxArtist.Text = settings.Artist;
			textBoxCopyright.Text = settings.Copyright;
			comboBox_PlusMinus.SelectedIndex = settings.CameraMinus ? 1 : 0;
			numericUpDown_DifferenceCameraAndGPSDevice.Value = settings.CameraDifference;
			checkBox_altitudeZero.Checked = settings.AltitudeZero;
			checkBox_startpoint_privacy.Checked = settings.StartPointPrivacy;
			checkBox_endpoint_privacy.Checked = settings.EndPointPrivacy;
			checkBox_settingPosition.Checked = settings.PositionPrivacy;
			numericUpDown_privacy_radius.Value = settings.PrivacyRadius;
			// Shown as "latitude, longitude", the same form button_setPrivacyPosition_Click
			// writes.
			textBox_privacyPosition.Text = string.Format("{0}, {1}", settings.PrivacyLatitude, settings.PrivacyLongitude);
			comboBoxGraphType.SelectedIndex = 0;
			trackBarMapLevel.Value = 15;
			// Checking the stored export button runs radioButtonExportType_CheckedChanged, which
			// selects the matching settings and output tabs; settings are not written back while
			// the flag is on.
			ExportRadioButtons[settings.ExportType].Checked = true;
			// An empty path means no address data, and lonLatToAddress stays null, which every
			// address lookup checks for.
			if (settings.AddressDataPath != "")
				InitAddress(settings.AddressDataPath);
			bInRestoringSettings = false;
			// Lists every extension the register step recognises, tracks first, then waypoints,
			// then GPX and JPEG.
			linkLabelSupportFormat.Text = "Supported: " + string.Join(" ", strSupport) + " " + string.Join(" ", NmeaReader.strSupportWpt) + " .gpx .jpg";
			LoadTemplates();
			// The published version file is fetched on a worker so a slow server does not hold up
			// the window.
			if (settings.CheckVersion)
				backgroundWorkerCheckVer.RunWorkerAsync(settings.VersionUrl);
			// Last step of loading, so batch mode finds the templates and restored settings in
			// place before the project changes them.
			StartBatchMode(Environment.GetCommandLineArgs());
		}

		/// <summary>
		/// bClosing is set before cancelling, so a worker finishing now cannot start its queued
		/// files; only workers that support cancellation are asked to stop.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			bClosing = true;
			foreach (BackgroundWorker bw in new BackgroundWorker[] { backgroundWorkerAnalyzeTrack, backgroundWorkerPreProcessLog, backgroundWorkerShowTrackInfo,
				backgroundWorkerAnalyzeGPX, backgroundWorker_LoadingPhotos, backgroundWorkerPhoto, backgroundWorker_UploadingByFTP, backgroundWorkerWaypointInfo })
			{
				if (bw.IsBusy && bw.WorkerSupportsCancellation)
					bw.CancelAsync();
			}
			// These controls have no change handler writing settings, so their values are copied
			// here just before saving.
			settings.DstFile = textBox_dstFile.Text;
			settings.DstKmlFile = textBoxDstKmlFile.Text;
			settings.GpxFile = textBoxGPXfile.Text;
			settings.PhotoFolder = textBoxPhotoFolder.Text;
			settings.Kmz = radioButtonKmz.Checked;
			settings.FtpServer = textBox_server.Text;
			settings.FtpFolder = textBox_uploadfolder.Text;
			settings.FtpId = textBox_id.Text;
			settings.LineColor = lineColor;
			settings.LineColorKml = lineColorKml;
			settings.LineColorStaticMap = pictureBoxColorStaticMap.BackColor;
			settings.Points = nPoint;
			settings.MapWidth = nWidth;
			settings.MapHeight = nHeight;
			// Mono writes a value still at its default as empty; setting each one writes the value itself.
			foreach (System.Configuration.SettingsPropertyValue value in settings.PropertyValues)
				value.PropertyValue = value.PropertyValue;
			settings.Save();
		}

		/// <summary>
		/// Releases the address data after the window has closed; the field is set to null so no
		/// later use finds a released converter.
		/// </summary>
		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (lonLatToAddress != null)
				lonLatToAddress.Dispose();
			lonLatToAddress = null;
		}

		private void ExitAppToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		#region ファイルの登録
		/// <summary>
		/// Sorts files of every input kind by extension into tracks, waypoints, GPX files and photos
		/// and starts reading the new ones.
		/// </summary>
		void RegisterFiles(string[] files)
		{
			ArrayList gpxFiles = new ArrayList();
			ArrayList wptFiles = new ArrayList();
			ArrayList photos = new ArrayList();
			foreach (string f in files)
			{
				string ext = Path.GetExtension(f).ToLower();
				if (ext == ".gpx")
					AddIfNew(listBoxSrcGPXFiles, f, gpxFiles);
				else if (Array.IndexOf(NmeaReader.strSupportWpt, ext) >= 0)
					AddIfNew(listBoxSrcWaypointFiles, f, wptFiles);
				else if (ext == ".jpg" || ext == ".jpeg")
					AddIfNew(listBoxSrcPhotoFiles, f, photos);
				else
					AddIfNew(listBoxSrcTrackFiles, f, stFileList);
			}
			// Called even with no new tracks; it returns at once when stFileList is empty.
			StartAnalyzeTrack();
			if (wptFiles.Count > 0)
				RunOrQueue(backgroundWorkerWaypointInfo, wptFiles);
			if (gpxFiles.Count > 0)
				RunOrQueue(backgroundWorkerAnalyzeGPX, gpxFiles);
			if (photos.Count > 0)
				RunOrQueue(backgroundWorker_LoadingPhotos, photos);
		}

		/// <summary>
		/// The list box is the record of what is registered: a path already in it is neither listed
		/// nor read again.
		/// </summary>
		static void AddIfNew(ListBox lb, string f, ArrayList newFiles)
		{
			if (lb.Items.Contains(f))
				return;
			lb.Items.Add(f);
			newFiles.Add(f);
		}

		/// <summary>
		/// Per worker, the files waiting for it to become free; completion handlers call RunQueued
		/// so waiting files start next, and timerBatchT2g_Tick reads it to know when reading is
		/// over.
		/// </summary>
		Hashtable queued = new Hashtable();

		/// <summary>
		/// Starts the worker on the files, or keeps them until it is free.
		/// </summary>
		void RunOrQueue(BackgroundWorker bw, ArrayList files)
		{
			// Files join any already waiting, so three files dropped while the worker is busy wait
			// and start together in the next run.
			if (!queued.ContainsKey(bw))
				queued[bw] = new ArrayList();
			((ArrayList)queued[bw]).AddRange(files);
			RunQueued(bw);
		}

		/// <summary>
		/// Does nothing while closing, while the worker is busy or with nothing waiting; otherwise
		/// hands the whole list over as a string[] and leaves an empty list for files that arrive
		/// during this run.
		/// </summary>
		void RunQueued(BackgroundWorker bw)
		{
			ArrayList files = (ArrayList)queued[bw];
			if (bClosing || bw.IsBusy || files == null || files.Count == 0)
				return;
			queued[bw] = new ArrayList();
			bw.RunWorkerAsync(files.ToArray(typeof(string)));
		}

		/// <summary>
		/// RunOrQueue copies the paths into the queue before the list is cleared, so clearing
		/// cannot lose them.
		/// </summary>
		void StartAnalyzeTrack()
		{
			if (stFileList.Count == 0)
				return;
			RunOrQueue(backgroundWorkerAnalyzeTrack, stFileList);
			stFileList.Clear();
		}

		/// <summary>
		/// A cancelled dialog gives an empty array, so callers simply loop over nothing.
		/// </summary>
		string[] OpenFiles(string szFilter)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Multiselect = true;
			ofd.Filter = szFilter + "|All files (*.*)|*.*";
			return (ofd.ShowDialog(this) == DialogResult.OK) ? ofd.FileNames : new string[0];
		}

		private void button_srcFile_Click(object sender, EventArgs e)
		{
			// The filter joins the extensions as "*.a;*.b", the pattern form the dialog takes.
			string[] files = OpenFiles("NMEA track logs|*" + string.Join(";*", strSupport));
			foreach (string f in files)
				AddIfNew(listBoxSrcTrackFiles, f, stFileList);
			StartAnalyzeTrack();
		}

		private void OpenSourceFilesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// One filter covering every input kind; RegisterFiles then sorts the chosen files by
			// extension.
			RegisterFiles(OpenFiles("Track logs, waypoints, GPX files and photos|*" + string.Join(";*", strSupport) + ";*"
				+ string.Join(";*", NmeaReader.strSupportWpt) + ";*.gpx;*.jpg;*.jpeg"));
		}

		private void button_Drop_DragEnter(object sender, DragEventArgs e)
		{
			// Only a file drop is accepted; other data shows the no-drop cursor.
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
		}

		private void button_Drop_DragDrop(object sender, DragEventArgs e)
		{
			// The cast gives null for data that is not a path array, and then nothing is
			// registered.
			string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
			if (files != null)
				RegisterFiles(files);
		}

		private void buttonUnregisterSrcTrack_Click(object sender, EventArgs e)
		{
			Unregister(listBoxSrcTrackFiles);
		}

		/// <summary>
		/// Removes the selected files of a file list and what was read from them.
		/// </summary>
		void Unregister(ListBox lb)
		{
			foreach (string f in new ArrayList(lb.SelectedItems))
			{
				lb.Items.Remove(f);
				tkArrays.Remove(f);
				wmArrays.Remove(f);
				if (f == strCurrentWptList)
				{
					listViewInfo.Items.Clear();
					strCurrentWptList = "";
				}
			}
			// The point list may belong to a removed file, so it is always cleared, and the
			// template's track flag is refreshed.
			listViewTrackInfo.Items.Clear();
			UpdateTrkData();
		}

		private void listBoxFiles_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete works in any source list that uses this handler.
			if (e.KeyCode == Keys.Delete)
				Unregister((ListBox)sender);
		}

		/// <summary>
		/// A right click first selects the item under the pointer alone, so an action that follows
		/// applies to that item; a click below the last item selects nothing.
		/// </summary>
		private void listBoxSrcFiles_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;
			ListBox lb = (ListBox)sender;
			int n = lb.IndexFromPoint(e.Location);
			if (n >= 0)
			{
				lb.ClearSelected();
				lb.SelectedIndex = n;
			}
		}

		private void linkLabelSupportFormat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Lists the sentence types and extensions each input kind accepts.
			ShowMessage("Track logs: NMEA 0183 ($GPRMC, $GPGGA) " + string.Join(" ", strSupport) + "\r\nWaypoints: NMEA 0183 ($GPWPL) "
				+ string.Join(" ", NmeaReader.strSupportWpt) + "\r\nGPX 1.1: .gpx\r\nPhotos: JPEG (.jpg .jpeg)");
		}
		#endregion

		#region トラックログの読み込み
		/// <summary>
		/// Runs on the worker thread and touches no controls. Each file is read on its own so one
		/// failure keeps the others, and a failed file is recorded as null for the completion
		/// handler to remove.
		/// </summary>
		private void backgroundWorkerAnalyzeTrack_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bw = (BackgroundWorker)sender;
			Hashtable result = new Hashtable();
			string szErrors = "";
			foreach (string f in (string[])e.Argument)
			{
				try
				{
					result[f] = NmeaReader.ReadTrack(f, delegate(int nType, int wParam, object lParam)
					{
						// The progress handler casts UserState to a path, so NmeaReader's lParam
						// is passed on as the file being read and wParam as its percentage.
						bw.ReportProgress(wParam, lParam);
						return 0;
					});
				}
				catch (Exception exc)
				{
					szErrors += exc.Message + "\r\n";
					result[f] = null;
				}
			}
			// The table and the error text travel together as a two-element array that the
			// completion handler unpacks.
			e.Result = new object[] { result, szErrors };
		}

		/// <summary>
		/// Shows a file worker's progress; UserState is the file.
		/// </summary>
		void ShowFileProgress(string szVerb, ProgressChangedEventArgs e)
		{
			toolStripStatusLabel1.Text = string.Format("{0} {1}: {2}%", szVerb, Path.GetFileName((string)e.UserState), e.ProgressPercentage);
		}

		private void backgroundWorkerAnalyzeTrack_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			fileInProgress = (string)e.UserState;
			ShowFileProgress("Reading", e);
		}

		/// <summary>
		/// Failed files leave the list; a file removed from the list while it was being read is
		/// dropped instead of stored. Stored tracks go on to preprocessing, then any track files
		/// that queued meanwhile start.
		/// </summary>
		private void backgroundWorkerAnalyzeTrack_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Hashtable result = (Hashtable)((object[])e.Result)[0];
			string szErrors = (string)((object[])e.Result)[1];
			ArrayList files = new ArrayList();
			foreach (DictionaryEntry de in result)
			{
				if (de.Value == null)
					listBoxSrcTrackFiles.Items.Remove(de.Key);
				else if (listBoxSrcTrackFiles.Items.Contains(de.Key))
				{
					tkArrays[de.Key] = de.Value;
					files.Add(de.Key);
				}
			}
			if (szErrors != "")
				ShowMessage("These files were not read:\r\n" + szErrors);
			if (files.Count > 0)
				RunOrQueue(backgroundWorkerPreProcessLog, files);
			RunQueued(backgroundWorkerAnalyzeTrack);
		}

		/// <summary>
		/// Changes the stored points in place on the worker thread; a file with nothing in tkArrays
		/// is skipped and reports no progress.
		/// </summary>
		private void backgroundWorkerPreProcessLog_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bw = (BackgroundWorker)sender;
			string[] files = (string[])e.Argument;
			int nPoints = 0;
			for (int i = 0; i < files.Length; i++)
			{
				ArrayList points = (ArrayList)tkArrays[files[i]];
				if (points == null)
					continue;
				PreProcess(points, lonLatToAddress);
				nPoints += points.Count;
				// Percent of files done, e.g. the second of four files reports 50.
				bw.ReportProgress((i + 1) * 100 / files.Length, files[i]);
			}
			// Files and total point count make up the status line shown on completion.
			e.Result = new object[] { files, nPoints };
		}

		/// <summary>
		/// Marks segment starts and ends (a gap of over nTimeGap seconds, or a segment already
		/// marked, as in GPX), isolated points and times running backwards, and sets dSpeed (km/h),
		/// dDiff, nPriority (segment ends first, then by dDiff) and szLocation.
		/// </summary>
		internal static void PreProcess(ArrayList points, LonLatToAddress lla)
		{
			int nLast = points.Count - 1;
			ArrayList ends = new ArrayList();
			ArrayList middles = new ArrayList();
			int nStart = 0;
			for (int i = 0; i <= nLast; i++)
			{
				dPosition p = (dPosition)points[i];
				dPosition next = (i < nLast) ? (dPosition)points[i + 1] : null;
				// A point ends its segment when it is last, when the next one is over nTimeGap
				// seconds later, or when the marks already set on it or its neighbour say so. The
				// marks are read before this loop overwrites them, so breaks from the input are
				// kept. With points at 10:00:00, 10:02:00 and 10:06:00, the 240 s gap makes the
				// second point End and the third an Isolation.
				bool bEnd = next == null || (next.dt - p.dt).TotalSeconds > nTimeGap
					|| p.pt == dPosition.PointType.End || p.pt == dPosition.PointType.Isolation
					|| next.pt == dPosition.PointType.Start || next.pt == dPosition.PointType.Isolation;
				p.dSpeed = 0;
				p.dDiff = 0;
				if (i > nStart)
				{
					dPosition prev = (dPosition)points[i - 1];
					double dSec = (p.dt - prev.dt).TotalSeconds;
					// With no time step between the two points, speed stays 0 rather than dividing
					// by zero; e.g. 0.5 distance units in 60 s give 0.5 / 60 * 3600 = 30.
					if (dSec > 0)
						p.dSpeed = prev.CalcDistance(p) / dSec * 3600;
				}
				// Chosen by where the point sits: first and last of a segment is isolated
				// (FileIsolation when the file has one point), a first point is FileStart at index
				// 0 and Start elsewhere, an end is FileEnd only at the very last index.
				if (i == nStart && bEnd)
					p.pt = (nLast == 0) ? dPosition.PointType.FileIsolation : dPosition.PointType.Isolation;
				else if (i == nStart)
					p.pt = (i == 0) ? dPosition.PointType.FileStart : dPosition.PointType.Start;
				else if (bEnd)
					p.pt = (i == nLast) ? dPosition.PointType.FileEnd : dPosition.PointType.End;
				else
				{
					// Only middle points get dDiff, and a point older than its predecessor is
					// flagged but stays in the segment.
					p.pt = (p.dt < ((dPosition)points[i - 1]).dt) ? dPosition.PointType.TimeDiscontinous : dPosition.PointType.None;
					p.dDiff = GisUtil.CalcVerticalLine(p, (dPosition)points[i - 1], next);
				}
				if (p.pt == dPosition.PointType.None || p.pt == dPosition.PointType.TimeDiscontinous)
					middles.Add(p);
				else
					ends.Add(p);
				if (bEnd)
					nStart = i + 1;
				// Address lookup is optional; without address data szLocation is left as it was.
				if (lla != null)
					p.szLocation = lla.Convert((float)p.dLongitude, (float)p.dLatitude);
			}
			// The most telling point first; OrderByDescending is stable, so equal points keep their order.
			ArrayList sorted = new ArrayList(ends);
			sorted.AddRange(middles.Cast<dPosition>().OrderByDescending(p => p.dDiff).ToArray());
			for (int i = 0; i < sorted.Count; i++)
				((dPosition)sorted[i]).nPriority = i + 1;
		}

		private void backgroundWorkerPreProcessLog_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ShowFileProgress("Processing", e);
		}

		/// <summary>
		/// On failure only the error is shown; otherwise the summary, the template's track flag and
		/// the next queued files.
		/// </summary>
		private void backgroundWorkerPreProcessLog_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				ShowMessage(e.Error.Message);
				return;
			}
			object[] r = (object[])e.Result;
			toolStripStatusLabel1.Text = string.Format("{0} track file(s) read, {1} points", ((string[])r[0]).Length, r[1]);
			UpdateTrkData();
			RunQueued(backgroundWorkerPreProcessLog);
		}

		/// <summary>
		/// The points of the track file selected in the Track or GPX list.
		/// </summary>
		ArrayList SelectedTrack
		{
			get
			{
				ListBox lb = (tabControlInput.SelectedTab == tabPageGpx) ? listBoxSrcGPXFiles : listBoxSrcTrackFiles;
				if (lb.SelectedItem == null && lb.Items.Count > 0)
					lb.SelectedIndex = 0;
				return (lb.SelectedItem == null) ? null : (ArrayList)tkArrays[lb.SelectedItem];
			}
		}

		/// <summary>
		/// Every registered track (NMEA and GPX) in list order.
		/// </summary>
		ArrayList AllTracks
		{
			get
			{
				ArrayList tracks = new ArrayList();
				foreach (ListBox lb in new ListBox[] { listBoxSrcTrackFiles, listBoxSrcGPXFiles })
					foreach (string f in lb.Items)
						if (tkArrays[f] != null && ((ArrayList)tkArrays[f]).Count > 0)
							tracks.Add(tkArrays[f]);
				return tracks;
			}
		}

		/// <summary>
		/// Tells the selected template whether any track is registered.
		/// </summary>
		void UpdateTrkData()
		{
			TemplateInfo ti = comboBox_template.SelectedItem as TemplateInfo;
			if (ti != null)
				ti.bTrkData = AllTracks.Count > 0;
		}
		#endregion

		#region トラックポイントの一覧
		private void button_TrkInfo_Click(object sender, EventArgs e)
		{
			ShowTrackInfo();
		}

		private void listBoxSrcTrackFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowTrackInfo();
		}

		private void buttonGPXTrkInfo_Click(object sender, EventArgs e)
		{
			ShowTrackInfo();
		}

		/// <summary>
		/// A request while the list worker is busy is dropped, not queued; the graph is drawn at
		/// once on the UI thread while the list fills in the background.
		/// </summary>
		void ShowTrackInfo()
		{
			ArrayList points = SelectedTrack;
			if (points == null || backgroundWorkerShowTrackInfo.IsBusy)
				return;
			tabControlInfo.SelectedTab = tabPageTrackPoints;
			listViewTrackInfo.Items.Clear();
			progressBarPointList.Value = 0;
			backgroundWorkerShowTrackInfo.RunWorkerAsync(points);
			if (comboBoxGraphType.SelectedIndex >= 0)
				gb.Draw(points, (GraphBuilder.GraphType)comboBoxGraphType.SelectedIndex);
		}

		/// <summary>
		/// Builds the rows off the UI thread; the completion handler adds them to the control in
		/// one call. The cells must follow the column order of listViewTrackInfo.
		/// </summary>
		private void backgroundWorkerShowTrackInfo_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bw = (BackgroundWorker)sender;
			ArrayList points = (ArrayList)e.Argument;
			ListViewItem[] items = new ListViewItem[points.Count];
			TimeSpan ts = LocalOffset;
			for (int i = 0; i < points.Count; i++)
			{
				dPosition p = (dPosition)points[i];
				items[i] = new ListViewItem(new string[] { (i + 1).ToString(), (p.dt + ts).ToString("yyyy/MM/dd HH:mm:ss"),
					p.dLatitude.ToString("F6"), p.dLongitude.ToString("F6"), p.nAltitude.ToString(), p.dSpeed.ToString("F1"),
					p.dDiff.ToString("F6"), p.nPriority.ToString(), p.nZoomLevel.ToString(), p.pt.ToString(), p.szLocation });
				items[i].Tag = p;
				// Progress every 200 points keeps the UI updates few; 1000 points report 0, 20,
				// 40, 60 and 80, and completion sets 100.
				if (i % 200 == 0)
					bw.ReportProgress(i * 100 / points.Count);
			}
			e.Result = items;
		}

		private void backgroundWorkerShowTrackInfo_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			progressBarPointList.Value = e.ProgressPercentage;
		}

		private void backgroundWorkerShowTrackInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			listViewTrackInfo.Items.AddRange((ListViewItem[])e.Result);
			progressBarPointList.Value = 100;
			itt = InfoTabType.TRK;
		}

		private void buttonSaveCSV_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "CSV (*.csv)|*.csv";
			if (sfd.ShowDialog(this) == DialogResult.OK)
				SaveCSV(sfd.FileName);
		}

		/// <summary>
		/// Header cells are written as they are; every data cell is quoted with inner quotes
		/// doubled, so a"b becomes "a""b". Encoding.UTF8 writes a byte order mark at the start.
		/// </summary>
		void SaveCSV(string szFile)
		{
			using (StreamWriter sw = new StreamWriter(szFile, false, Encoding.UTF8))
			{
				string[] cols = new string[listViewTrackInfo.Columns.Count];
				for (int i = 0; i < cols.Length; i++)
					cols[i] = listViewTrackInfo.Columns[i].Text;
				sw.WriteLine(string.Join(",", cols));
				foreach (ListViewItem item in listViewTrackInfo.Items)
				{
					for (int i = 0; i < cols.Length; i++)
						cols[i] = "\"" + item.SubItems[i].Text.Replace("\"", "\"\"") + "\"";
					sw.WriteLine(string.Join(",", cols));
				}
			}
			toolStripStatusLabel1.Text = "Saved " + szFile;
		}

		private void listViewTrackInfo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listViewTrackInfo.SelectedItems.Count == 0)
				return;
			// Each row carries its dPosition in Tag, set when the rows were built.
			prevdpos = (dPosition)listViewTrackInfo.SelectedItems[0].Tag;
			ShowMapPoint();
		}

		private void trackBar1_Scroll(object sender, EventArgs e)
		{
			// Scrolling may fire many times; the map is fetched once it stops.
			DelayExec(trackBarMapLevel, e);
		}

		/// <summary>
		/// Puts the handler call for sender off until the delay timer ticks; a new call in the
		/// meantime replaces it.
		/// </summary>
		void DelayExec(object sender, EventArgs e)
		{
			delayExecSender = sender;
			senderTmp = sender;
			argTmp = e;
			timerDelayExec.Stop();
			timerDelayExec.Start();
		}

		private void timerDelayExec_Tick(object sender, EventArgs e)
		{
			// Stopped first, so each delayed call runs once.
			timerDelayExec.Stop();
			if (delayExecSender == trackBarMapLevel)
				ShowMapPoint();
			else if (delayExecSender == listBoxSrcPhotoFiles)
				ShowPhoto();
			delayExecSender = null;
		}

		/// <summary>
		/// The static map image of the selected point (prevdpos) at the chosen zoom, and the
		/// Street View page at it.
		/// </summary>
		void ShowMapPoint()
		{
			if (prevdpos == null)
				return;
			string ll = prevdpos.dLatitude.ToString(CultureInfo.InvariantCulture) + "," + prevdpos.dLongitude.ToString(CultureInfo.InvariantCulture);
			pictureBoxMap.ImageLocation = string.Format("https://maps.googleapis.com/maps/api/staticmap?center={0}&zoom={1}&size={2}x{3}&markers={0}&key={4}",
				ll, trackBarMapLevel.Value, pictureBoxMap.Width, pictureBoxMap.Height, textBox_apiKey.Text);
			// Street View is only loaded while its tab is shown; switching to the tab calls this
			// again.
			if (tabControlInfo.SelectedTab == tabPageStreetView)
				webBrowserForSV.Navigate("https://www.google.com/maps/@?api=1&map_action=pano&viewpoint=" + ll);
		}

		private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabPage tp = tabControlInfo.SelectedTab;
			// The web tab keeps whatever kind was shown before; any other tab falls back to
			// DEFAULT.
			itt = (tp == tabPageTrackPoints || tp == tabPageGraph) ? InfoTabType.TRK : (tp == tabPageInfoPhoto) ? InfoTabType.PHOTO
				: (tp == tabPageInfoWeb) ? itt : InfoTabType.DEFAULT;
			if (tp == tabPageStreetView)
				ShowMapPoint();
		}

		private void tabControlInput_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabPage tp = tabControlInput.SelectedTab;
			if (tp == tabPageTrk)
				itt = InfoTabType.TRK;
			else if (tp == tabPageWpt)
				itt = InfoTabType.WPT;
			else if (tp == tabPageGpx)
				itt = InfoTabType.GPX;
			else
				itt = InfoTabType.PHOTO;
			// Photos get the photo tab; every other input kind shows the track point list.
			tabControlInfo.SelectedTab = (itt == InfoTabType.PHOTO) ? tabPageInfoPhoto : tabPageTrackPoints;
		}

		private void comboBoxGraphType_SelectedIndexChanged(object sender, EventArgs e)
		{
			ArrayList points = SelectedTrack;
			if (points != null && comboBoxGraphType.SelectedIndex >= 0)
				gb.Draw(points, (GraphBuilder.GraphType)comboBoxGraphType.SelectedIndex);
		}

		/// <summary>
		/// Shared by the menu item and two buttons; a button first switches to the input tab it
		/// belongs to. Every point with a type other than None becomes a waypoint: segment starts
		/// and ends, isolated points and points whose time runs backwards.
		/// </summary>
		private void CreateWaypointFromTrackLogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (sender == buttonGpx2Wpt)
				tabControlInput.SelectedTab = tabPageGpx;
			else if (sender == buttonTrk2Wpt)
				tabControlInput.SelectedTab = tabPageTrk;
			ArrayList points = SelectedTrack;
			if (points == null)
				return;
			ListBox lb = (tabControlInput.SelectedTab == tabPageGpx) ? listBoxSrcGPXFiles : listBoxSrcTrackFiles;
			ArrayList wpts = new ArrayList();
			foreach (dPosition p in points)
			{
				if (p.pt == dPosition.PointType.None)
					continue;
				WaypointsMeta wm = new WaypointsMeta(p, LocalOffset);
				if (wm.szName == "")
					wm.szName = p.pt.ToString();
				wpts.Add(wm);
			}
			// The list is stored under a name that is not a file; registering it again under the
			// same name replaces it, and SaveProject leaves it out because no such file exists.
			string szName = "Waypoints of " + Path.GetFileName((string)lb.SelectedItem);
			wmArrays[szName] = wpts;
			if (!listBoxSrcWaypointFiles.Items.Contains(szName))
				listBoxSrcWaypointFiles.Items.Add(szName);
			ShowWaypoints(szName);
		}

		/// <summary>
		/// アドレスデータのフォルダを読み込みます。
		/// </summary>
		bool InitAddress(string szPath)
		{
			try
			{
				LonLatToAddress lla = new LonLatToAddress();
				lla.Init(szPath);
				if (lonLatToAddress != null)
					lonLatToAddress.Dispose();
				lonLatToAddress = lla;
				return true;
			}
			catch (Exception exc)
			{
				toolStripStatusLabel1.Text = "Address data not read: " + exc.Message;
				return false;
			}
		}

		/// <summary>
		/// The dialog starts at the current address data folder.
		/// </summary>
		private void setPathToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.SelectedPath = settings.AddressDataPath;
			if (fbd.ShowDialog(this) != DialogResult.OK)
				return;
			SetAddressPath(fbd.SelectedPath);
		}

		/// <summary>
		/// Reads the address data folder and gives every registered point and waypoint its
		/// address.
		/// </summary>
		void SetAddressPath(string szPath)
		{
			if (!InitAddress(szPath))
			{
				ShowMessage(toolStripStatusLabel1.Text);
				return;
			}
			settings.AddressDataPath = szPath;
			SetRegisteredLocations();
			toolStripStatusLabel1.Text = "Address data: " + szPath;
		}

		/// <summary>
		/// Gives every registered point and waypoint its address at the current level.
		/// </summary>
		void SetRegisteredLocations()
		{
			foreach (ArrayList points in tkArrays.Values)
				foreach (dPosition p in points)
					p.szLocation = lonLatToAddress.Convert((float)p.dLongitude, (float)p.dLatitude);
			foreach (ArrayList wpts in wmArrays.Values)
				SetLocations(wpts);
		}

		/// <summary>
		/// Gives the waypoints that have a position their address, once address data is read.
		/// </summary>
		void SetLocations(ArrayList wpts)
		{
			if (lonLatToAddress == null)
				return;
			foreach (WaypointsMeta wm in wpts)
				if (wm.szLatitude != "")
					wm.szLocation = lonLatToAddress.Convert(float.Parse(wm.szLongitude), float.Parse(wm.szLatitude));
		}
		#endregion

		#region ウェイポイントと GPX
		/// <summary>
		/// Only waypoint files not yet listed are read.
		/// </summary>
		private void button_srcWptFile_Click(object sender, EventArgs e)
		{
			ArrayList files = new ArrayList();
			foreach (string f in OpenFiles("NMEA waypoints|*" + string.Join(";*", NmeaReader.strSupportWpt)))
				AddIfNew(listBoxSrcWaypointFiles, f, files);
			if (files.Count > 0)
				RunOrQueue(backgroundWorkerWaypointInfo, files);
		}

		/// <summary>
		/// Same per-file pattern as the track reader, without progress reports; a failed file is
		/// recorded as null.
		/// </summary>
		private void backgroundWorkerWaypointInfo_DoWork(object sender, DoWorkEventArgs e)
		{
			Hashtable result = new Hashtable();
			string szErrors = "";
			foreach (string f in (string[])e.Argument)
			{
				try
				{
					result[f] = NmeaReader.ReadWaypoints(f);
				}
				catch (Exception exc)
				{
					szErrors += exc.Message + "\r\n";
					result[f] = null;
				}
			}
			e.Result = new object[] { result, szErrors };
		}

		/// <summary>
		/// Removes failed files and stores the rest with their addresses. The list shown afterwards
		/// is whichever success the table yields last, not the last file chosen.
		/// </summary>
		private void backgroundWorkerWaypointInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Hashtable result = (Hashtable)((object[])e.Result)[0];
			string szErrors = (string)((object[])e.Result)[1];
			string szLast = null;
			foreach (DictionaryEntry de in result)
			{
				if (de.Value == null)
				{
					listBoxSrcWaypointFiles.Items.Remove(de.Key);
					continue;
				}
				SetLocations((ArrayList)de.Value);
				wmArrays[de.Key] = de.Value;
				szLast = (string)de.Key;
			}
			if (szErrors != "")
				ShowMessage("These files were not read:\r\n" + szErrors);
			if (szLast != null)
				ShowWaypoints(szLast);
			RunQueued(backgroundWorkerWaypointInfo);
		}

		/// <summary>
		/// Lists a waypoint list (a key of wmArrays) in listViewInfo.
		/// </summary>
		void ShowWaypoints(string szKey)
		{
			ArrayList wpts = (ArrayList)wmArrays[szKey];
			if (wpts == null)
				return;
			strCurrentWptList = szKey;
			wmArray = wpts;
			FillInfoList(wpts);
			itt = InfoTabType.WPT;
		}

		/// <summary>
		/// The image key is the photo path, the key under which the thumbnail went into
		/// imageListIcon, so only photos with a thumbnail show one.
		/// </summary>
		void FillInfoList(ArrayList wpts)
		{
			listViewInfo.Items.Clear();
			foreach (WaypointsMeta wm in wpts)
			{
				ListViewItem item = new ListViewItem(new string[] { wm.GetName(),
					(wm.szLatitude == "") ? "" : wm.GetLatitudeDEG() + " " + wm.GetLongitudeDEG() });
				item.Tag = wm;
				if (wm.thumbnail != null)
					item.ImageKey = wm.szPhoto;
				listViewInfo.Items.Add(item);
			}
		}

		/// <summary>
		/// Falls back to the first file when none is selected.
		/// </summary>
		private void button_WptInfo_Click(object sender, EventArgs e)
		{
			if (listBoxSrcWaypointFiles.SelectedItem == null && listBoxSrcWaypointFiles.Items.Count > 0)
				listBoxSrcWaypointFiles.SelectedIndex = 0;
			if (listBoxSrcWaypointFiles.SelectedItem != null)
				ShowWaypoints((string)listBoxSrcWaypointFiles.SelectedItem);
		}

		/// <summary>
		/// A GPX file's waypoints are stored under its own path, so the file name is the key.
		/// </summary>
		private void buttonGPXWptInfo_Click(object sender, EventArgs e)
		{
			if (listBoxSrcGPXFiles.SelectedItem == null && listBoxSrcGPXFiles.Items.Count > 0)
				listBoxSrcGPXFiles.SelectedIndex = 0;
			if (listBoxSrcGPXFiles.SelectedItem != null)
				ShowWaypoints((string)listBoxSrcGPXFiles.SelectedItem);
		}

		/// <summary>
		/// Shared by the waypoint and GPX lists; a GPX file also has a track, so its points are
		/// listed too.
		/// </summary>
		private void listBoxSrcWaypointFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListBox lb = (ListBox)sender;
			if (lb.SelectedItem == null)
				return;
			ShowWaypoints((string)lb.SelectedItem);
			if (lb == listBoxSrcGPXFiles)
				ShowTrackInfo();
		}

		/// <summary>
		/// A waypoint made from a photo selects that photo in the photo list, which shows it after
		/// the delay. Without a position the map stays as it was.
		/// </summary>
		private void listViewInfo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listViewInfo.SelectedItems.Count == 0)
				return;
			wmCurrent = (WaypointsMeta)listViewInfo.SelectedItems[0].Tag;
			if (wmCurrent.szPhoto != "")
			{
				int n = listBoxSrcPhotoFiles.Items.IndexOf(wmCurrent.szPhoto);
				if (n >= 0)
					listBoxSrcPhotoFiles.SelectedIndex = n;
			}
			if (wmCurrent.szLatitude == "")
				return;
			// Altitude is 0 because only latitude and longitude go into the map URL.
			prevdpos = new dPosition(double.Parse(wmCurrent.szLatitude), double.Parse(wmCurrent.szLongitude), 0, wmCurrent.dt);
			ShowMapPoint();
		}

		private void buttonUnregisterSrcWaypoint_Click(object sender, EventArgs e)
		{
			Unregister(listBoxSrcWaypointFiles);
		}

		private void buttonSrcGPXFile_Click(object sender, EventArgs e)
		{
			ArrayList files = new ArrayList();
			foreach (string f in OpenFiles("GPX files|*.gpx"))
				AddIfNew(listBoxSrcGPXFiles, f, files);
			if (files.Count > 0)
				RunOrQueue(backgroundWorkerAnalyzeGPX, files);
		}

		/// <summary>
		/// GPX tracks are preprocessed here on the reading worker, so they skip the separate
		/// preprocessing pass NMEA tracks take. Errors go into strAnalyzeGPXError rather than the
		/// result.
		/// </summary>
		private void backgroundWorkerAnalyzeGPX_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bw = (BackgroundWorker)sender;
			string[] files = (string[])e.Argument;
			Hashtable result = new Hashtable();
			for (int i = 0; i < files.Length; i++)
			{
				try
				{
					gpx.gpxType g = GpxParser.Read(files[i]);
					ArrayList points = GpxParser.GetTrack(g);
					if (points.Count > 0)
						PreProcess(points, lonLatToAddress);
					result[files[i]] = new object[] { points, GpxParser.GetWaypoints(g) };
				}
				catch (Exception exc)
				{
					// The inner exception's message is added when there is one, since the outer
					// message may not say what was wrong.
					strAnalyzeGPXError += Path.GetFileName(files[i]) + ": " + exc.Message + (exc.InnerException != null ? " " + exc.InnerException.Message : "") + "\r\n";
					result[files[i]] = null;
				}
				bw.ReportProgress((i + 1) * 100 / files.Length, files[i]);
			}
			e.Result = result;
		}

		private void backgroundWorkerAnalyzeGPX_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ShowFileProgress("Reading", e);
		}

		/// <summary>
		/// Track and waypoints of each file are stored under the same path; the status line counts
		/// every listed GPX file, not only this run's.
		/// </summary>
		private void backgroundWorkerAnalyzeGPX_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			foreach (DictionaryEntry de in (Hashtable)e.Result)
			{
				if (de.Value == null)
				{
					listBoxSrcGPXFiles.Items.Remove(de.Key);
					continue;
				}
				object[] r = (object[])de.Value;
				tkArrays[de.Key] = r[0];
				wmArrays[de.Key] = r[1];
				SetLocations((ArrayList)r[1]);
			}
			toolStripStatusLabel1.Text = string.Format("{0} GPX file(s) registered", listBoxSrcGPXFiles.Items.Count);
			if (strAnalyzeGPXError != "")
				ShowMessage("These GPX files were not read:\r\n" + strAnalyzeGPXError);
			strAnalyzeGPXError = "";
			UpdateTrkData();
			RunQueued(backgroundWorkerAnalyzeGPX);
		}

		private void buttonUnregisterGPXFiles_Click(object sender, EventArgs e)
		{
			Unregister(listBoxSrcGPXFiles);
		}
		#endregion

		#region 写真
		/// <summary>
		/// A photo that cannot be read is put in the result as its path string instead of a
		/// WaypointsMeta; the completion handler tells the two apart by type.
		/// </summary>
		private void backgroundWorker_LoadingPhotos_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bw = (BackgroundWorker)sender;
			string[] files = (string[])e.Argument;
			ArrayList result = new ArrayList();
			for (int i = 0; i < files.Length; i++)
			{
				try
				{
					result.Add(PhotoManager.CreateWayPointMeta(files[i]));
				}
				catch (Exception)
				{
					result.Add(files[i]);
				}
				bw.ReportProgress((i + 1) * 100 / files.Length, files[i]);
			}
			e.Result = result;
		}

		private void backgroundWorker_LoadingPhotos_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ShowFileProgress("Loading", e);
		}

		/// <summary>
		/// Unreadable photos leave the list; thumbnails are keyed by photo path, which FillInfoList
		/// uses as the image key. The info list then shows every photo, not a waypoint list.
		/// </summary>
		private void backgroundWorker_LoadingPhotos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			string szErrors = "";
			foreach (object o in (ArrayList)e.Result)
			{
				WaypointsMeta wm = o as WaypointsMeta;
				if (wm == null)
				{
					listBoxSrcPhotoFiles.Items.Remove(o);
					szErrors += o + "\r\n";
					continue;
				}
				photoArray.Add(wm);
				if (wm.thumbnail != null)
					imageListIcon.Images.Add(wm.szPhoto, wm.thumbnail);
			}
			toolStripStatusLabel1.Text = string.Format("{0} photo(s) registered", photoArray.Count);
			if (szErrors != "")
				ShowMessage("These photos were not read:\r\n" + szErrors);
			FillInfoList(photoArray);
			strCurrentWptList = "";
			itt = InfoTabType.PHOTO;
			RunQueued(backgroundWorker_LoadingPhotos);
		}

		/// <summary>
		/// Linear search by full path; null when the photo failed to load or is still loading.
		/// </summary>
		WaypointsMeta FindPhoto(string szFile)
		{
			foreach (WaypointsMeta wm in photoArray)
				if (wm.szPhoto == szFile)
					return wm;
			return null;
		}

		private void listBoxSrcPhotoFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			DelayExec(listBoxSrcPhotoFiles, e);
		}

		/// <summary>
		/// wmCurrent is set before the asynchronous load so LoadCompleted describes the photo that
		/// was asked for.
		/// </summary>
		void ShowPhoto()
		{
			string f = (string)listBoxSrcPhotoFiles.SelectedItem;
			if (f == null)
				return;
			wmCurrent = FindPhoto(f);
			tabControlInfo.SelectedTab = tabPageInfoPhoto;
			pictureBoxInfo.SizeMode = PictureBoxSizeMode.Zoom;
			pictureBoxInfo.LoadAsync(f);
		}

		/// <summary>
		/// Nothing is described when the photo has no WaypointsMeta.
		/// </summary>
		private void pictureBoxInfo_LoadCompleted(object sender, AsyncCompletedEventArgs e)
		{
			WaypointsMeta wm = wmCurrent;
			if (wm == null)
				return;
			textBox_photoInfo.Text = string.Join("\r\n", new string[] { Path.GetFileName(wm.szPhoto), "Date: " + wm.pt.szDate,
				"Maker: " + wm.pt.szMaker, "Model: " + wm.pt.szModel, "F number: " + wm.pt.szFNumber, "Exposure: " + wm.pt.szExposureTime,
				"Orientation: " + wm.pt.nOrientation, "Position: " + ((wm.szLatitude == "") ? "none" : wm.GetLatitudeDEG() + " " + wm.GetLongitudeDEG()),
				"Altitude: " + wm.szAltitude, "Title: " + wm.szName, "Comment: " + wm.szComments });
			itt = InfoTabType.PHOTO;
		}

		/// <summary>
		/// Refreshes the list so the new positions show.
		/// </summary>
		private void button_EstimateAllPosition_Click(object sender, EventArgs e)
		{
			int nCount = EstimatePositions();
			toolStripStatusLabel1.Text = string.Format("{0} photo position(s) estimated", nCount);
			FillInfoList(photoArray);
		}

		/// <summary>
		/// Gives each photo without a GPS position the position of the track at its time: the
		/// camera's clock, taken as local time, less the camera/GPS difference.
		/// </summary>
		int EstimatePositions()
		{
			double dDiff = (double)numericUpDown_DifferenceCameraAndGPSDevice.Value * (comboBox_PlusMinus.SelectedIndex == 1 ? -1 : 1);
			int nCount = 0;
			foreach (WaypointsMeta wm in photoArray)
			{
				// Photos with their own position are skipped; a position set by an earlier
				// estimate is tagged PhotoTypeByFile and is estimated again.
				if (wm.szLatitude != "" && wm.ptt != WaypointsMeta.PhotoTypeTags.PhotoTypeByFile)
					continue;
				DateTime dtCamera;
				// Only dates in the EXIF form "yyyy:MM:dd HH:mm:ss" are used; a photo without one
				// is skipped.
				if (!DateTime.TryParseExact(wm.pt.szDate, "yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtCamera))
					continue;
				if (SetPositionAt(wm, dtCamera - LocalOffset - TimeSpan.FromSeconds(dDiff)))
					nCount++;
			}
			return nCount;
		}

		/// <summary>
		/// Puts the position of the first track that spans dt, interpolated between its two
		/// points, into wm; false when no track spans it.
		/// </summary>
		bool SetPositionAt(WaypointsMeta wm, DateTime dt)
		{
			foreach (ArrayList points in AllTracks)
			{
				for (int i = 1; i < points.Count; i++)
				{
					dPosition a = (dPosition)points[i - 1];
					dPosition b = (dPosition)points[i];
					if (dt < a.dt || dt > b.dt)
						continue;
					// r is the fraction of the way from a to b; a at 10:00:00 with latitude 35.0,
					// b at 10:00:10 with 35.1, and dt 10:00:04 give r = 0.4 and 35.04. Equal times
					// give r = 0, a's position.
					double r = (b.dt == a.dt) ? 0 : (dt - a.dt).TotalSeconds / (b.dt - a.dt).TotalSeconds;
					wm.szLatitude = (a.dLatitude + (b.dLatitude - a.dLatitude) * r).ToString();
					wm.szLongitude = (a.dLongitude + (b.dLongitude - a.dLongitude) * r).ToString();
					wm.szAltitude = ((int)Math.Round(a.nAltitude + (b.nAltitude - a.nAltitude) * r)).ToString();
					wm.dt = dt;
					// Marks a position taken from a track, so that a new difference moves it again.
					wm.ptt = WaypointsMeta.PhotoTypeTags.PhotoTypeByFile;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Jumps straight to the photo settings page of the wizard.
		/// </summary>
		private void buttonPhoto_Click(object sender, EventArgs e)
		{
			tabControlWizard.SelectedTab = tabPageTopSettings;
			tabControlSetting.SelectedTab = tabPageSettingPhoto;
		}

		/// <summary>
		/// Shared by the size and the rotation radio pairs; the width, height and ratio boxes are
		/// usable only when resizing is chosen.
		/// </summary>
		private void radioButtonPhotoSize_CheckedChanged(object sender, EventArgs e)
		{
			numericUpDownPhotoWidth.Enabled = numericUpDownPhotoHeight.Enabled = comboBoxPhotoAspectRatio.Enabled = radioButtonPhotoChangeSize.Checked;
			if (bInRestoringSettings)
				return;
			settings.PhotoChangeSize = radioButtonPhotoChangeSize.Checked;
			settings.PhotoRotate = radioButtonPhotoRotateByOrientation.Checked;
		}

		/// <summary>
		/// Set while this handler changes the other size box, so the ValueChanged that raises does
		/// not recompute the first box.
		/// </summary>
		bool bInPhotoValue;

		/// <summary>
		/// With a fixed ratio, the box not edited follows: width 800 at 4:3 gives height 600,
		/// height 600 at 16:9 gives width 1067, capped at the width box's maximum and never below 1
		/// for height. Decimal Math.Round rounds halves to even.
		/// </summary>
		private void numericUpDownPhoto_ValueChanged(object sender, EventArgs e)
		{
			if (bInRestoringSettings || bInPhotoValue)
				return;
			// 4:3, 3:2 and 16:9 keep the other side in ratio; Free leaves it.
			double[] ratios = { 4.0 / 3, 3.0 / 2, 16.0 / 9, 0 };
			int n = comboBoxPhotoAspectRatio.SelectedIndex;
			bInPhotoValue = true;
			if (n >= 0 && ratios[n] > 0)
			{
				if (sender == numericUpDownPhotoWidth)
					numericUpDownPhotoHeight.Value = Math.Max(1, Math.Round(numericUpDownPhotoWidth.Value / (decimal)ratios[n]));
				else
					numericUpDownPhotoWidth.Value = Math.Min(numericUpDownPhotoWidth.Maximum, Math.Round(numericUpDownPhotoHeight.Value * (decimal)ratios[n]));
			}
			bInPhotoValue = false;
			settings.PhotoWidth = numericUpDownPhotoWidth.Value;
			settings.PhotoHeight = numericUpDownPhotoHeight.Value;
			settings.PhotoAspectRatio = n;
		}

		/// <summary>
		/// One handler for both EXIF text boxes saves both.
		/// </summary>
		private void textBoxExifInfo_TextChanged(object sender, EventArgs e)
		{
			if (bInRestoringSettings)
				return;
			settings.Artist = textBoxArtist.Text;
			settings.Copyright = textBoxCopyright.Text;
		}
		#endregion

		#region HTML のテンプレート
		/// <summary>
		/// A failure to list templates is shown in the status bar and leaves the box empty. The
		/// first template is selected while nothing is, and a later one whose id matches the saved
		/// one replaces it; the flag stops the first pick from overwriting the saved id.
		/// </summary>
		void LoadTemplates()
		{
			try
			{
				templateList = new TemplateReader().ListTemplate();
			}
			catch (Exception exc)
			{
				toolStripStatusLabel1.Text = "Templates not read: " + exc.Message;
				return;
			}
			if (templateList == null)
				return;
			bInRestoringSettings = true;
			foreach (TemplateInfo ti in templateList)
			{
				comboBox_template.Items.Add(ti);
				if (ti.strId == settings.Template || comboBox_template.SelectedIndex < 0)
					comboBox_template.SelectedItem = ti;
			}
			bInRestoringSettings = false;
		}

		/// <summary>
		/// Refreshes the template's track flag, and enables the sample link only when the template
		/// has a sample address.
		/// </summary>
		private void comboBox_template_SelectedIndexChanged(object sender, EventArgs e)
		{
			TemplateInfo ti = comboBox_template.SelectedItem as TemplateInfo;
			if (ti == null)
				return;
			UpdateTrkData();
			linkLabel1.Enabled = ti.strSampleUrl != "";
			if (!bInRestoringSettings)
				settings.Template = ti.strId;
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			TemplateInfo ti = comboBox_template.SelectedItem as TemplateInfo;
			if (ti != null)
				OpenPage(ti.strSampleUrl);
		}

		private void linkLabelGM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPage("https://developers.google.com/maps/documentation/javascript/get-api-key");
		}

		/// <summary>
		/// Opens a page or file with the program the system has for it.
		/// </summary>
		void OpenPage(string szUrl)
		{
			try
			{
				// Mono's shell execute opens no page here, so on Unix the desktop's opener is started by name.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					System.Diagnostics.Process.Start("xdg-open", "\"" + szUrl + "\"");
				else
					System.Diagnostics.Process.Start(szUrl);
			}
			catch (Exception exc)
			{
				ShowMessage(szUrl + "\r\n" + exc.Message);
			}
		}

		/// <summary>
		/// Saved as typed, except while settings are being restored.
		/// </summary>
		private void textBox_apiKey_TextChanged(object sender, EventArgs e)
		{
			if (!bInRestoringSettings)
				settings.ApiKey = textBox_apiKey.Text;
		}

		/// <summary>
		/// Shared by the three title boxes; each change saves all three.
		/// </summary>
		private void textBoxTitleTextChanged(object sender, EventArgs e)
		{
			if (bInRestoringSettings)
				return;
			settings.HtmlTitle = textBoxHTMLtitle.Text;
			settings.KmlTitle = textBoxKMLtitle.Text;
			settings.GpxTitle = textBoxGPXtitle.Text;
		}

		/// <summary>
		/// Shared by the three comment boxes; each change saves all three.
		/// </summary>
		private void textBoxCommentTextChanged(object sender, EventArgs e)
		{
			if (bInRestoringSettings)
				return;
			settings.HtmlComment = textBoxHTMLcomment.Text;
			settings.KmlComment = textBoxKMLcomment.Text;
			settings.GpxComment = textBoxGPXcomment.Text;
		}

		/// <summary>
		/// Wraps the selected text of the comment box beside the button in the button's HTML tag.
		/// </summary>
		private void ModifyComment(object sender, EventArgs e)
		{
			Button b = (Button)sender;
			TextBox tb = b.Name.EndsWith("Kml") ? textBoxKMLcomment : textBoxHTMLcomment;
			string sel = tb.SelectedText;
			string[] names = { "Bold", "Underline", "Italic", "Slant", "Link", "HorizontalLine", "Large", "Color" };
			string[] opens = { "<b>", "<u>", "<i>", "<s>", "<a href=\"" + sel + "\">", "<hr>", "<big>", "<font color=\"red\">" };
			string[] closes = { "</b>", "</u>", "</i>", "</s>", "</a>", "", "</big>", "</font>" };
			int n = Array.IndexOf(names, b.Name.Substring("buttonModify".Length).Replace("Kml", ""));
			// Replacing SelectedText keeps the text around the selection.
			tb.SelectedText = opens[n] + sel + closes[n];
			tb.Focus();
		}

		/// <summary>
		/// HTML and static map share the same dialog and the same fields.
		/// </summary>
		private void buttonHtmlDetail_Click(object sender, EventArgs e)
		{
			ShowDetail(f10);
		}

		private void buttonStaticMapDetail_Click(object sender, EventArgs e)
		{
			ShowDetail(f10);
		}

		private void buttonDetailKml_Click(object sender, EventArgs e)
		{
			ShowDetail(f10b);
		}

		/// <summary>
		/// The detail dialog: points drawn, map size and line pattern, and the HTML line or the
		/// KML altitude mode.
		/// </summary>
		void ShowDetail(Form10 f)
		{
			bool bKml = (f == f10b);
			f.numericUpDownPoints.Value = nPoint;
			f.numericUpDownWidth.Value = nWidth;
			f.numericUpDownHeight.Value = nHeight;
			f.comboBoxLinePattern.SelectedIndex = bKml ? settings.LinePatternKml : settings.LinePattern;
			f.comboBoxAltitudeMode.SelectedIndex = settings.AltitudeMode;
			f.buttonLineColor.BackColor = f.lineColor = lineColor;
			f.numericUpDownOpacity.Value = settings.Opacity;
			f.numericUpDownLineWidth.Value = settings.LineWidth;
			if (f.ShowDialog(this) != DialogResult.OK)
				return;
			nPoint = (int)f.numericUpDownPoints.Value;
			nWidth = (int)f.numericUpDownWidth.Value;
			nHeight = (int)f.numericUpDownHeight.Value;
			if (bKml)
			{
				settings.LinePatternKml = f.comboBoxLinePattern.SelectedIndex;
				settings.AltitudeMode = f.comboBoxAltitudeMode.SelectedIndex;
				return;
			}
			settings.LinePattern = f.comboBoxLinePattern.SelectedIndex;
			lineColor = f.lineColor;
			settings.Opacity = (int)f.numericUpDownOpacity.Value;
			settings.LineWidth = (int)f.numericUpDownLineWidth.Value;
		}
		#endregion

		#region 出力
		/// <summary>
		/// Every registered waypoint (waypoint files and GPX files) in list order.
		/// </summary>
		ArrayList AllWaypoints
		{
			get
			{
				ArrayList wpts = new ArrayList();
				foreach (ListBox lb in new ListBox[] { listBoxSrcWaypointFiles, listBoxSrcGPXFiles })
					foreach (string f in lb.Items)
						if (wmArrays[f] != null)
							wpts.AddRange((ArrayList)wmArrays[f]);
				return wpts;
			}
		}

		/// <summary>
		/// The photos that have a position.
		/// </summary>
		ArrayList PlacedPhotos
		{
			get { return new ArrayList(photoArray.Cast<WaypointsMeta>().Where(wm => wm.szLatitude != "").ToArray()); }
		}

		/// <summary>
		/// The points of every track, one file after another, with their zoom levels for nPoint.
		/// </summary>
		ArrayList AllPoints()
		{
			ArrayList points = new ArrayList();
			foreach (ArrayList t in AllTracks)
				points.AddRange(t);
			if (points.Count > 0)
				PLEncoder.CalcZoomLevel(points, nPoint);
			return points;
		}

		/// <summary>
		/// Major.minor.build from the version constants, e.g. 8.2.213.
		/// </summary>
		static string AppVersion
		{
			get { return string.Format("{0}.{1}.{2}", nAppMajorVersion, nAppMinorVersion, nAppBuild); }
		}

		/// <summary>
		/// Invariant text keeps a dot as the decimal separator in page, script and KML coordinates.
		/// </summary>
		static string Inv(double d)
		{
			return d.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Writes an output to the file, choosing the file first when none is set, and reports
		/// where it went or why it failed.
		/// </summary>
		void RunOutput(TextBox tbFile, string szFilter, Action<string> write)
		{
			if (tbFile.Text == "" && bBatchMode)
				ShowMessage("The project names no output file.");
			else if (tbFile.Text == "")
				ChooseFile(tbFile, szFilter);
			if (tbFile.Text == "")
				return;
			try
			{
				write(tbFile.Text);
				toolStripStatusLabel1.Text = "Written: " + tbFile.Text;
			}
			catch (Exception exc)
			{
				ShowMessage("Not written: " + exc.Message);
			}
		}

		/// <summary>
		/// The dialog starts from the name already in the box; cancelling leaves the box as it was.
		/// </summary>
		void ChooseFile(TextBox tbFile, string szFilter)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = szFilter;
			sfd.FileName = tbFile.Text;
			if (sfd.ShowDialog(this) == DialogResult.OK)
				tbFile.Text = sfd.FileName;
		}

		/// <summary>
		/// An empty folder under the temporary folder.
		/// </summary>
		static string NewTempFolder(string szName)
		{
			string dir = Path.Combine(Path.GetTempPath(), szName);
			if (Directory.Exists(dir))
				Directory.Delete(dir, true);
			Directory.CreateDirectory(dir);
			return dir;
		}

		private void button_dstFile_Click(object sender, EventArgs e)
		{
			ChooseFile(textBox_dstFile, "HTML (*.html)|*.html");
		}

		private void buttonRunClick(object sender, EventArgs e)
		{
			RunOutput(textBox_dstFile, "HTML (*.html)|*.html", WriteHtml);
		}

		/// <summary>
		/// Writes the page of the selected template, and into its folder the photos and thumbnails,
		/// the graph image, the KMZ and the GPX that the template does not disable.
		/// </summary>
		void WriteHtml(string szFile)
		{
			TemplateInfo ti = comboBox_template.SelectedItem as TemplateInfo;
			TemplateReader tr = new TemplateReader();
			UpdateTrkData();
			if (ti == null || tr.ReadTemplate(ti) != 0)
				throw new Exception("The template was not read.");
			string dir = Path.GetDirectoryName(Path.GetFullPath(szFile));
			string name = Path.GetFileNameWithoutExtension(szFile);
			ArrayList points = AllPoints();
			Hashtable pl = new Hashtable();
			dRect rect = new dRect();
			PLEncoder.CreateEncodings(points, lineColor, settings.Opacity / 100f, settings.LineWidth, settings.LinePattern, pl, ref rect, LocalOffset);
			StringBuilder markers = new StringBuilder();
			// Only waypoints with a position become markers.
			foreach (WaypointsMeta wm in AllWaypoints)
				if (wm.szLatitude != "")
					markers.Append(FillMarker(tr, "waypoint", wm, "", ""));
			if (!ti.IsDisable(TemplateInfo.Flags.TI_Photo))
			{
				foreach (WaypointsMeta wm in PlacedPhotos)
				{
					// A 128 pixel thumbnail and a photo of up to 640 pixels, turned upright.
					Size thumb = new Size();
					GisUtil.CreateAndSavePhotos(dir, wm.szPhoto, ref thumb, wm, 0x01, true, settings.Artist, settings.Copyright, "trk2googlemaps " + AppVersion);
					string szPhoto = Path.GetFileNameWithoutExtension(wm.szPhoto);
					markers.Append(FillMarker(tr, "photo", wm, szPhoto + ".jpg", szPhoto + "-thumb.jpg"));
				}
			}
			if (!ti.IsDisable(TemplateInfo.Flags.TI_Graph))
				gb.SaveImage(Path.Combine(dir, name + "-graph.png"), points, (GraphBuilder.GraphType)Math.Max(0, comboBoxGraphType.SelectedIndex), nWidth, 240);
			// The KMZ and GPX beside the page take the HTML title and comment, not the KML or GPX
			// ones.
			if (!ti.IsDisable(TemplateInfo.Flags.TI_Kmz))
				WriteKml(Path.Combine(dir, name + ".kmz"), points, true, textBoxHTMLtitle.Text, textBoxHTMLcomment.Text);
			if (!ti.IsDisable(TemplateInfo.Flags.TI_Gpx))
				WriteGpx(Path.Combine(dir, name + ".gpx"), textBoxHTMLtitle.Text, textBoxHTMLcomment.Text);
			// The title is HTML-encoded; the comment goes in as written, so tags added with the
			// modify buttons stay markup.
			string page = tr.stFormat.Replace("%TITLE%", System.Web.HttpUtility.HtmlEncode(textBoxHTMLtitle.Text))
				.Replace("%COMMENT%", textBoxHTMLcomment.Text).Replace("%APIKEY%", textBox_apiKey.Text)
				// The strings go into script string literals, where a backslash escapes.
				.Replace("%ENCODEDPOINTS%", ((string)pl["encodedPoints"]).Replace(@"\", @"\\"))
				.Replace("%ENCODEDLEVELS%", ((string)pl["encodedLevels"]).Replace(@"\", @"\\"))
				.Replace("%COLORS%", (string)pl["colorString"]).Replace("%OPACITIES%", (string)pl["opacityString"])
				.Replace("%WIDTHS%", (string)pl["widthString"]).Replace("%MARKERS%", markers.ToString())
				.Replace("%NORTH%", Inv(rect.lefttop.dLatitude)).Replace("%WEST%", Inv(rect.lefttop.dLongitude))
				.Replace("%SOUTH%", Inv(rect.rightbottom.dLatitude)).Replace("%EAST%", Inv(rect.rightbottom.dLongitude))
				.Replace("%WIDTH%", nWidth.ToString()).Replace("%HEIGHT%", nHeight.ToString())
				.Replace("%GRAPH%", name + "-graph.png").Replace("%KMZ%", name + ".kmz").Replace("%GPX%", name + ".gpx");
			File.WriteAllText(szFile, page, Encoding.UTF8);
		}

		/// <summary>
		/// The block of the template's parts file with the waypoint or photo filled in.
		/// </summary>
		static string FillMarker(TemplateReader tr, string szBlock, WaypointsMeta wm, string szPhoto, string szThumb)
		{
			int n = tr.strTitleList.IndexOf(szBlock);
			if (n < 0)
				return "";
			Func<string, string> js = s => System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.HtmlEncode(s));
			return ((string)tr.strTemplateList[n]).Replace("%LAT%", Inv(double.Parse(wm.szLatitude))).Replace("%LNG%", Inv(double.Parse(wm.szLongitude)))
				.Replace("%NAME%", js(wm.GetName()))
				.Replace("%DESCRIPTION%", js(wm.GetDescription()))
				.Replace("%PHOTO%", js(Uri.EscapeDataString(szPhoto))).Replace("%THUMB%", js(Uri.EscapeDataString(szThumb)));
		}

		/// <summary>
		/// Shared by the HTML and KML preview buttons; KML previews are written as plain KML into a
		/// fresh temporary folder and shown in the web tab.
		/// </summary>
		private void buttonPreview_Click(object sender, EventArgs e)
		{
			string dir = NewTempFolder("trk2googlemaps-preview");
			string f = Path.Combine(dir, (sender == buttonPreviewKml) ? "preview.kml" : "index.html");
			try
			{
				if (sender == buttonPreviewKml)
					WriteKml(f, AllPoints(), false, textBoxKMLtitle.Text, textBoxKMLcomment.Text);
				else
					WriteHtml(f);
			}
			catch (Exception exc)
			{
				ShowMessage("Not written: " + exc.Message);
				return;
			}
			tabControlInfo.SelectedTab = tabPageInfoWeb;
			webBrowser.Navigate(new Uri(f));
		}

		/// <summary>
		/// The FTP address of the upload folder, ending with a slash.
		/// </summary>
		string FtpFolderUrl
		{
			get
			{
				string szFolder = textBox_uploadfolder.Text.Trim('/');
				return "ftp://" + textBox_server.Text + "/" + (szFolder == "" ? "" : szFolder + "/");
			}
		}

		/// <summary>
		/// Listing the folder tests the server, the credentials and the folder in one request; the
		/// response is closed at once because only success matters.
		/// </summary>
		private void button_login_Click(object sender, EventArgs e)
		{
			try
			{
				System.Net.FtpWebRequest req = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(FtpFolderUrl);
				req.Credentials = new System.Net.NetworkCredential(textBox_id.Text, maskedTextBox_password.Text);
				req.Method = System.Net.WebRequestMethods.Ftp.ListDirectory;
				req.GetResponse().Close();
				ShowMessage("Logged in to " + FtpFolderUrl);
			}
			catch (Exception exc)
			{
				ShowMessage("Login failed: " + exc.Message);
			}
		}

		/// <summary>
		/// Ignored while an upload runs. The page keeps the destination file's name, or index.html
		/// when none is set, and everything WriteHtml put into the temporary folder is uploaded.
		/// </summary>
		private void button_runandup_Click(object sender, EventArgs e)
		{
			if (backgroundWorker_UploadingByFTP.IsBusy)
				return;
			string dir = NewTempFolder("trk2googlemaps-upload");
			string name = (textBox_dstFile.Text == "") ? "index.html" : Path.GetFileName(textBox_dstFile.Text);
			try
			{
				WriteHtml(Path.Combine(dir, name));
			}
			catch (Exception exc)
			{
				ShowMessage("Not written: " + exc.Message);
				return;
			}
			backgroundWorker_UploadingByFTP.RunWorkerAsync(new object[] { dir, FtpFolderUrl,
				new System.Net.NetworkCredential(textBox_id.Text, maskedTextBox_password.Text) });
		}

		/// <summary>
		/// Uploads every file of the folder with its name URL-escaped; cancellation is checked
		/// between files, so a file in progress finishes.
		/// </summary>
		private void backgroundWorker_UploadingByFTP_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bw = (BackgroundWorker)sender;
			object[] a = (object[])e.Argument;
			string[] files = Directory.GetFiles((string)a[0]);
			System.Net.WebClient wc = new System.Net.WebClient();
			wc.Credentials = (System.Net.NetworkCredential)a[2];
			for (int i = 0; i < files.Length; i++)
			{
				if (bw.CancellationPending)
				{
					e.Cancel = true;
					return;
				}
				wc.UploadFile((string)a[1] + Uri.EscapeDataString(Path.GetFileName(files[i])), files[i]);
				bw.ReportProgress((i + 1) * 100 / files.Length, files[i]);
			}
			e.Result = files.Length + " file(s) uploaded to " + a[1];
		}

		private void backgroundWorker_UploadingByFTP_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ShowFileProgress("Uploading", e);
		}

		/// <summary>
		/// A cancelled upload leaves the status bar as it was.
		/// </summary>
		private void backgroundWorker_UploadingByFTP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
				ShowMessage("Upload failed: " + e.Error.Message);
			else if (!e.Cancelled)
				toolStripStatusLabel1.Text = (string)e.Result;
		}

		private void buttonDstFileKml_Click(object sender, EventArgs e)
		{
			ChooseFile(textBoxDstKmlFile, radioButtonKmz.Checked ? "KMZ (*.kmz)|*.kmz" : "KML (*.kml)|*.kml");
		}

		/// <summary>
		/// The chosen file's extension is made to match KML or KMZ before writing, so the file
		/// always matches its format.
		/// </summary>
		private void buttonRunKml_Click(object sender, EventArgs e)
		{
			bool bKmz = radioButtonKmz.Checked;
			if (textBoxDstKmlFile.Text != "")
				textBoxDstKmlFile.Text = Path.ChangeExtension(textBoxDstKmlFile.Text, bKmz ? ".kmz" : ".kml");
			RunOutput(textBoxDstKmlFile, bKmz ? "KMZ (*.kmz)|*.kmz" : "KML (*.kml)|*.kml",
				f => WriteKml(f, AllPoints(), bKmz, textBoxKMLtitle.Text, textBoxKMLcomment.Text));
		}

		/// <summary>
		/// Writes the points (from AllPoints), a line per segment in the KML colour, opacity and
		/// width (patterns 3 to 5 colour by segment, file or day as PLEncoder does), and the
		/// waypoints and the photos with a position as placemarks. A KMZ is a zip holding doc.kml
		/// and the photos.
		/// </summary>
		void WriteKml(string szFile, ArrayList points, bool bKmz, string szTitle, string szComment)
		{
			ArrayList photos = PlacedPhotos;
			int nPattern = settings.LinePatternKml;
			string szAltitudeMode = (settings.AltitudeMode == 1) ? "absolute" : "clampToGround";
			MemoryStream ms = new MemoryStream();
			System.Xml.XmlWriterSettings xws = new System.Xml.XmlWriterSettings();
			xws.Indent = true;
			using (System.Xml.XmlWriter w = System.Xml.XmlWriter.Create(ms, xws))
			{
				w.WriteStartElement("kml", "http://www.opengis.net/kml/2.2");
				w.WriteStartElement("Document");
				w.WriteElementString("name", szTitle);
				w.WriteStartElement("description");
				w.WriteCData(szComment);
				w.WriteEndElement();
				LoopColor lc = new LoopColor();
				Color c = lineColorKml;
				DateTime dtLastDay = DateTime.MinValue;
				bool bNewFile = true;
				StringBuilder sb = new StringBuilder();
				// Points build one coordinate string per segment; a segment is written out at its
				// end or at the last point, and a segment whose points were all left out writes
				// nothing.
				for (int i = 0; i < points.Count; i++)
				{
					dPosition p = (dPosition)points[i];
					if (p.nZoomLevel >= 0)
						sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1},{2} ", p.dLongitude, p.dLatitude, p.nAltitude);
					if (!GpxParser.IsSegmentEnd(p) && i < points.Count - 1)
						continue;
					if (sb.Length > 0)
					{
						DateTime dtDay = (p.dt + LocalOffset).Date;
						// dtLastDay starts at MinValue and bNewFile at true, so patterns 4 and 5
						// change colour on the first segment; any other pattern keeps
						// lineColorKml.
						if (nPattern == 3 || (nPattern == 4 && bNewFile) || (nPattern == 5 && dtDay != dtLastDay))
							c = lc.GetNextColor();
						dtLastDay = dtDay;
						bNewFile = false;
						w.WriteStartElement("Placemark");
						w.WriteStartElement("Style");
						w.WriteStartElement("LineStyle");
						// KML colours are alpha, blue, green, red; opacity 50 with pure red gives
						// 50 * 255 / 100 = 127, written 7f0000ff.
						w.WriteElementString("color", string.Format("{0:x2}{1:x2}{2:x2}{3:x2}", trackBarOpacityKml.Value * 255 / 100, c.B, c.G, c.R));
						w.WriteElementString("width", trackBarLineThickness.Value.ToString());
						w.WriteEndElement();
						w.WriteEndElement();
						w.WriteStartElement("LineString");
						w.WriteElementString("tessellate", "1");
						w.WriteElementString("altitudeMode", szAltitudeMode);
						w.WriteElementString("coordinates", sb.ToString().Trim());
						w.WriteEndElement();
						w.WriteEndElement();
						sb.Length = 0;
					}
					// After a file's last point the next segment belongs to a new file, which
					// pattern 4 colours anew.
					if (p.pt == dPosition.PointType.FileEnd || p.pt == dPosition.PointType.FileIsolation)
						bNewFile = true;
				}
				ArrayList wpts = AllWaypoints;
				wpts.AddRange(photos);
				foreach (WaypointsMeta wm in wpts)
				{
					if (wm.szLatitude == "")
						continue;
					w.WriteStartElement("Placemark");
					w.WriteElementString("name", wm.GetName());
					w.WriteStartElement("description");
					// The photo is linked by its bare escaped name inside a KMZ, where it is
					// stored beside doc.kml, and by an absolute file URI in a plain KML.
					w.WriteCData((wm.szPhoto == "" ? "" : "<img src=\"" + (bKmz ? Uri.EscapeDataString(Path.GetFileName(wm.szPhoto)) : new Uri(wm.szPhoto).AbsoluteUri)
						+ "\" width=\"320\"><br>") + System.Web.HttpUtility.HtmlEncode(wm.GetDescription()));
					w.WriteEndElement();
					w.WriteStartElement("Point");
					w.WriteElementString("altitudeMode", szAltitudeMode);
					// A placemark without altitude gets 0.
					w.WriteElementString("coordinates", Inv(double.Parse(wm.szLongitude)) + "," + Inv(double.Parse(wm.szLatitude)) + ","
						+ (wm.szAltitude == "" ? "0" : wm.szAltitude));
					w.WriteEndElement();
					w.WriteEndElement();
				}
				w.WriteEndElement();
				w.WriteEndElement();
			}
			if (!bKmz)
			{
				File.WriteAllBytes(szFile, ms.ToArray());
				return;
			}
			// doc.kml goes in first, then each placed photo under its bare file name, the name the
			// descriptions refer to.
			using (System.IO.Compression.ZipArchive za = new System.IO.Compression.ZipArchive(File.Create(szFile), System.IO.Compression.ZipArchiveMode.Create))
			{
				using (Stream s = za.CreateEntry("doc.kml").Open())
					ms.WriteTo(s);
				foreach (WaypointsMeta wm in photos)
				{
					byte[] data = File.ReadAllBytes(wm.szPhoto);
					using (Stream s = za.CreateEntry(Path.GetFileName(wm.szPhoto)).Open())
						s.Write(data, 0, data.Length);
				}
			}
		}

		/// <summary>
		/// Shared by the KML and static map colour buttons; the static map colour lives only in its
		/// picture box, which closing saves.
		/// </summary>
		private void buttonColor_Click(object sender, EventArgs e)
		{
			PictureBox pb = (sender == buttonColorStaticMap) ? pictureBoxColorStaticMap : pictureBoxKmlColor;
			ColorDialog cd = new ColorDialog();
			cd.Color = pb.BackColor;
			if (cd.ShowDialog(this) != DialogResult.OK)
				return;
			pb.BackColor = cd.Color;
			if (pb == pictureBoxKmlColor)
				lineColorKml = cd.Color;
		}

		/// <summary>
		/// Saved as soon as the slider moves; WriteKml reads the slider itself.
		/// </summary>
		private void trackBarOpacity_Scroll(object sender, EventArgs e)
		{
			settings.OpacityKml = trackBarOpacityKml.Value;
		}

		private void trackBarLineThickness_Scroll(object sender, EventArgs e)
		{
			settings.ThicknessKml = trackBarLineThickness.Value;
		}

		private void trackBarOpacityStaticMap_Scroll(object sender, EventArgs e)
		{
			settings.OpacityStaticMap = trackBarOpacityStaticMap.Value;
		}

		private void trackBarThicknessStaticMap_Scroll(object sender, EventArgs e)
		{
			settings.ThicknessStaticMap = trackBarThicknessStaticMap.Value;
		}

		/// <summary>
		/// The static map URL: size, map type, key and a path per segment in the colour with its
		/// opacity and the weight.
		/// </summary>
		private void buttonRunStaticMap_Click(object sender, EventArgs e)
		{
			ArrayList points = AllPoints();
			Hashtable pl = new Hashtable();
			dRect rect = new dRect();
			Color c = pictureBoxColorStaticMap.BackColor;
			// Pattern 1: one colour, and no joining line between the segments.
			PLEncoder.CreateEncodings(points, c, 1, trackBarThicknessStaticMap.Value, 1, pl, ref rect, LocalOffset);
			StringBuilder sb = new StringBuilder(string.Format("https://maps.googleapis.com/maps/api/staticmap?size={0}x{1}&maptype={2}",
				numericUpDownWidthStaticMap.Value, numericUpDownHeightStaticMap.Value, comboBoxMapTypeStaticMap.Text));
			// The encoded text is a list of quoted strings, each ending with a quote, a comma and
			// a line break; split there, each becomes one path once its leading quote is trimmed.
			foreach (string s in ((string)pl["encodedPoints"]).Split(new string[] { "\",\r\n" }, StringSplitOptions.RemoveEmptyEntries))
				sb.AppendFormat("&path=color:0x{0:X2}{1:X2}{2:X2}{3:X2}|weight:{4}|enc:{5}", c.R, c.G, c.B, trackBarOpacityStaticMap.Value * 255 / 100,
					trackBarThicknessStaticMap.Value, Uri.EscapeDataString(s.TrimStart('"')));
			textBoxStaticMapResult.Text = sb.Append("&key=" + textBox_apiKey.Text).ToString();
			tabControlInfo.SelectedTab = tabPageInfoWeb;
			// The URL is also shown in the web tab so the map can be checked.
			webBrowser.Navigate(textBoxStaticMapResult.Text);
		}

		private void buttonCopyStaticMapTextToClipBoard_Click(object sender, EventArgs e)
		{
			if (textBoxStaticMapResult.Text != "")
				Clipboard.SetText(textBoxStaticMapResult.Text);
		}

		private void buttonFileGPX_Click(object sender, EventArgs e)
		{
			ChooseFile(textBoxGPXfile, "GPX (*.gpx)|*.gpx");
		}

		private void buttonRunGPX_Click(object sender, EventArgs e)
		{
			RunOutput(textBoxGPXfile, "GPX (*.gpx)|*.gpx", f => WriteGpx(f, textBoxGPXtitle.Text, textBoxGPXcomment.Text));
		}

		/// <summary>
		/// The tracks, waypoints and photos with a position as GPX, with the GPX settings'
		/// altitude and privacy rules.
		/// </summary>
		void WriteGpx(string szFile, string szTitle, string szComment)
		{
			privacySettings ps = new privacySettings();
			ps.bStartPointPrivacy = checkBox_startpoint_privacy.Checked;
			ps.bEndPointPrivacy = checkBox_endpoint_privacy.Checked;
			ps.bPrivacyPosition = checkBox_settingPosition.Checked;
			ps.dPrivacyLatitude = settings.PrivacyLatitude;
			ps.dPrivacyLongitude = settings.PrivacyLongitude;
			ps.nPrivacyRadius = (int)numericUpDown_privacy_radius.Value;
			ArrayList wpts = AllWaypoints;
			wpts.AddRange(PlacedPhotos);
			GpxParser.Write(szFile, szTitle, szComment, AllTracks, wpts, checkBox_altitudeZero.Checked, ps);
		}

		/// <summary>
		/// Needs a point picked in a list first; its coordinates become the centre of the privacy
		/// circle.
		/// </summary>
		private void button_setPrivacyPosition_Click(object sender, EventArgs e)
		{
			if (prevdpos == null)
			{
				ShowMessage("Select a point in the track point list first.");
				return;
			}
			settings.PrivacyLatitude = prevdpos.dLatitude;
			settings.PrivacyLongitude = prevdpos.dLongitude;
			textBox_privacyPosition.Text = string.Format("{0}, {1}", settings.PrivacyLatitude, settings.PrivacyLongitude);
		}

		/// <summary>
		/// Shared by the GPX altitude and privacy controls; each change saves all of them.
		/// </summary>
		private void MainPanelSettingsChanged(object sender, EventArgs e)
		{
			if (bInRestoringSettings)
				return;
			settings.AltitudeZero = checkBox_altitudeZero.Checked;
			settings.StartPointPrivacy = checkBox_startpoint_privacy.Checked;
			settings.EndPointPrivacy = checkBox_endpoint_privacy.Checked;
			settings.PositionPrivacy = checkBox_settingPosition.Checked;
			settings.PrivacyRadius = numericUpDown_privacy_radius.Value;
		}

		private void buttonPhotoFolder_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.SelectedPath = textBoxPhotoFolder.Text;
			if (fbd.ShowDialog(this) == DialogResult.OK)
				textBoxPhotoFolder.Text = fbd.SelectedPath;
		}

		/// <summary>
		/// In batch mode a missing folder is reported instead of asking for one; nothing starts
		/// while the photo worker is busy.
		/// </summary>
		private void buttonRunPhotoWithGio_Click(object sender, EventArgs e)
		{
			if (textBoxPhotoFolder.Text == "" && bBatchMode)
				ShowMessage("The project names no output folder.");
			else if (textBoxPhotoFolder.Text == "")
				buttonPhotoFolder_Click(sender, e);
			if (textBoxPhotoFolder.Text == "" || backgroundWorkerPhoto.IsBusy)
				return;
			// No thumbnail; the original size (4) or the size given (5), turned upright unless
			// 0x1000 asks to keep it as stored.
			int nPhotoType = (radioButtonPhotoChangeSize.Checked ? 0x35 : 0x34) | (radioButtonPhotoDontRotate.Checked ? 0x1000 : 0);
			backgroundWorkerPhoto.RunWorkerAsync(new object[] { textBoxPhotoFolder.Text, PlacedPhotos, nPhotoType,
				new Size((int)numericUpDownPhotoWidth.Value, (int)numericUpDownPhotoHeight.Value), textBoxArtist.Text, textBoxCopyright.Text });
		}

		/// <summary>
		/// The size is copied per photo, because it is passed by ref and each call starts from the
		/// size chosen.
		/// </summary>
		private void backgroundWorkerPhoto_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bw = (BackgroundWorker)sender;
			object[] a = (object[])e.Argument;
			ArrayList photos = (ArrayList)a[1];
			for (int i = 0; i < photos.Count; i++)
			{
				if (bw.CancellationPending)
				{
					e.Cancel = true;
					return;
				}
				WaypointsMeta wm = (WaypointsMeta)photos[i];
				Size size = (Size)a[3];
				GisUtil.CreateAndSavePhotos((string)a[0], wm.szPhoto, ref size, wm, (int)a[2], true, (string)a[4], (string)a[5], "trk2googlemaps " + AppVersion);
				bw.ReportProgress((i + 1) * 100 / photos.Count, wm.szPhoto);
			}
			e.Result = string.Format("{0} photo(s) written to {1}", photos.Count, a[0]);
		}

		private void backgroundWorkerPhoto_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ShowFileProgress("Writing", e);
		}

		/// <summary>
		/// A cancelled run leaves the status bar as it was.
		/// </summary>
		private void backgroundWorkerPhoto_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
				ShowMessage("Photos not written: " + e.Error.Message);
			else if (!e.Cancelled)
				toolStripStatusLabel1.Text = (string)e.Result;
		}
		#endregion

		#region プロジェクトとバッチモード
		/// <summary>
		/// Clears every registered file and what was read from it; settings and texts stay.
		/// OpenProject uses it to start clean.
		/// </summary>
		private void NewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (ListBox lb in SourceListBoxes)
				lb.Items.Clear();
			tkArrays.Clear();
			wmArrays.Clear();
			photoArray.Clear();
			stFileList.Clear();
			imageListIcon.Images.Clear();
			listViewInfo.Items.Clear();
			listViewTrackInfo.Items.Clear();
			strCurrentWptList = "";
			prevdpos = null;
			UpdateTrkData();
		}

		/// <summary>
		/// The lists of registered files: tracks, waypoints, GPX files and photos.
		/// </summary>
		ListBox[] SourceListBoxes
		{
			get { return new ListBox[] { listBoxSrcTrackFiles, listBoxSrcWaypointFiles, listBoxSrcGPXFiles, listBoxSrcPhotoFiles }; }
		}

		/// <summary>
		/// The boxes whose text a project keeps.
		/// </summary>
		TextBox[] ProjectTextBoxes
		{
			get { return new TextBox[] { textBoxHTMLtitle, textBoxHTMLcomment, textBoxKMLtitle, textBoxKMLcomment, textBoxGPXtitle, textBoxGPXcomment,
				textBox_dstFile, textBoxDstKmlFile, textBoxGPXfile, textBoxPhotoFolder }; }
		}

		private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "trk2googlemaps project (*.t2g)|*.t2g";
			if (sfd.ShowDialog(this) == DialogResult.OK)
				SaveProject(sfd.FileName);
		}

		/// <summary>
		/// Writes the registered files and the choices of the wizard as a .t2g project file.
		/// </summary>
		void SaveProject(string szFile)
		{
			System.Xml.XmlWriterSettings xws = new System.Xml.XmlWriterSettings();
			xws.Indent = true;
			using (System.Xml.XmlWriter w = System.Xml.XmlWriter.Create(szFile, xws))
			{
				w.WriteStartElement("trk2googlemaps");
				foreach (ListBox lb in SourceListBoxes)
					foreach (string f in lb.Items)
						if (File.Exists(f))
							w.WriteElementString("file", f);
				w.WriteElementString("export", Array.FindIndex(ExportRadioButtons, rb => rb.Checked).ToString());
				w.WriteElementString("kmz", radioButtonKmz.Checked.ToString());
				TemplateInfo ti = comboBox_template.SelectedItem as TemplateInfo;
				w.WriteElementString("template", (ti == null) ? "" : ti.strId);
				foreach (TextBox tb in ProjectTextBoxes)
				{
					w.WriteStartElement("text");
					w.WriteAttributeString("name", tb.Name);
					w.WriteString(tb.Text);
					w.WriteEndElement();
				}
			}
			toolStripStatusLabel1.Text = "Saved " + szFile;
		}

		private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "trk2googlemaps project (*.t2g)|*.t2g";
			if (ofd.ShowDialog(this) != DialogResult.OK)
				return;
			try
			{
				OpenProject(ofd.FileName);
			}
			catch (Exception exc)
			{
				ShowMessage(ofd.FileName + ": " + exc.Message);
			}
		}

		/// <summary>
		/// Clears the window, then registers the files of a .t2g project file and restores its choices.
		/// </summary>
		void OpenProject(string szFile)
		{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.Load(szFile);
			if (doc.DocumentElement.Name != "trk2googlemaps")
				throw new System.Xml.XmlException("This is no trk2googlemaps project.");
			NewToolStripMenuItem_Click(null, EventArgs.Empty);
			ArrayList files = new ArrayList();
			foreach (System.Xml.XmlElement el in doc.DocumentElement.ChildNodes)
			{
				if (el.Name == "file")
					files.Add(el.InnerText);
				else if (el.Name == "export" && el.InnerText != "-1")
					ExportRadioButtons[int.Parse(el.InnerText)].Checked = true;
				else if (el.Name == "kmz")
					radioButtonKml.Checked = !(radioButtonKmz.Checked = bool.Parse(el.InnerText));
				else if (el.Name == "template")
				{
					foreach (TemplateInfo ti in comboBox_template.Items)
						if (ti.strId == el.InnerText)
							comboBox_template.SelectedItem = ti;
				}
				else if (el.Name == "text")
				{
					// Texts are matched by control name; a name no box has is ignored.
					foreach (TextBox tb in ProjectTextBoxes)
						if (tb.Name == el.GetAttribute("name"))
							tb.Text = el.InnerText;
				}
			}
			RegisterFiles((string[])files.ToArray(typeof(string)));
			toolStripStatusLabel1.Text = "Opened " + szFile;
		}

		/// <summary>
		/// Started with a .t2g file as its argument, the program opens it, writes its output once
		/// the inputs are read, and closes.
		/// </summary>
		void StartBatchMode(string[] args)
		{
			if (args.Length < 2 || Path.GetExtension(args[1]).ToLower() != ".t2g")
				return;
			bBatchMode = true;
			try
			{
				OpenProject(args[1]);
			}
			catch (Exception exc)
			{
				Console.Error.WriteLine(args[1] + ": " + exc.Message);
				Close();
				return;
			}
			timerBatchT2g.Start();
		}

		/// <summary>
		/// Set once the batch output has been started, so the next idle tick closes the window
		/// instead of writing again.
		/// </summary>
		bool bBatchOutputStarted;

		/// <summary>
		/// Waits while any queued worker is busy or has files waiting, and while photos or an
		/// upload run. The first idle tick runs the output of the checked export, HTML when none
		/// is; the next idle tick, after that output's own worker, closes the window.
		/// </summary>
		private void timerBatchT2g_Tick(object sender, EventArgs e)
		{
			foreach (DictionaryEntry de in queued)
				if (((BackgroundWorker)de.Key).IsBusy || ((ArrayList)de.Value).Count > 0)
					return;
			if (backgroundWorkerPhoto.IsBusy || backgroundWorker_UploadingByFTP.IsBusy)
				return;
			if (!bBatchOutputStarted)
			{
				bBatchOutputStarted = true;
				EventHandler[] runs = { buttonRunClick, buttonRunKml_Click, buttonRunStaticMap_Click, buttonRunGPX_Click, buttonRunPhotoWithGio_Click };
				runs[Math.Max(0, Array.FindIndex(ExportRadioButtons, rb => rb.Checked))](this, EventArgs.Empty);
				Console.WriteLine(toolStripStatusLabel1.Text);
				return;
			}
			timerBatchT2g.Stop();
			Close();
		}
		#endregion

		#region オプションと新しい版
		/// <summary>
		/// The address level list is -1 and disabled without address data.
		/// </summary>
		private void OptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormOption fo = new FormOption();
			fo.comboBoxLanguage.SelectedIndex = Math.Max(0, Array.IndexOf(FormOption.nLanguages, settings.Language));
			fo.comboBoxLevel.SelectedIndex = (lonLatToAddress == null) ? -1 : lonLatToAddress.nConvertLevel;
			// The level belongs to the address data, so it is set once that is read.
			fo.comboBoxLevel.Enabled = lonLatToAddress != null;
			fo.checkBoxCheckVersion.Checked = settings.CheckVersion;
			fo.textBoxSerialPort.Text = settings.SerialPort;
			fo.numericUpDownBaudRate.Value = settings.SerialBaudRate;
			if (fo.ShowDialog(this) != DialogResult.OK)
				return;
			// A new level converts every registered point and waypoint again and refreshes the
			// point list if one is shown.
			if (lonLatToAddress != null && lonLatToAddress.nConvertLevel != fo.comboBoxLevel.SelectedIndex)
			{
				lonLatToAddress.nConvertLevel = fo.comboBoxLevel.SelectedIndex;
				SetRegisteredLocations();
				if (listViewTrackInfo.Items.Count > 0)
					ShowTrackInfo();
			}
			settings.CheckVersion = fo.checkBoxCheckVersion.Checked;
			settings.SerialPort = fo.textBoxSerialPort.Text;
			settings.SerialBaudRate = (int)fo.numericUpDownBaudRate.Value;
			// The other options are saved at once; only a changed language restarts the window.
			int nLanguage = FormOption.nLanguages[fo.comboBoxLanguage.SelectedIndex];
			if (nLanguage == settings.Language)
				return;
			// Program.Main starts the window again under the language while this marker file is there.
			settings.Language = nLanguage;
			File.WriteAllText(Path.GetTempPath() + "t2g__rebo.ot", "");
			Close();
		}

		/// <summary>
		/// Runs on a worker; the completion handler checks the result's type, so any non-dictionary
		/// result is ignored.
		/// </summary>
		private void backgroundWorkerCheckVer_DoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = GisUtil.CheckLatestVersion((string)e.Argument);
		}

		/// <summary>
		/// The version file holds version=major.minor.build and may hold url= (where to get it) and
		/// info= (a notice).
		/// </summary>
		private void backgroundWorkerCheckVer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			System.Collections.Generic.Dictionary<string, string> dic = e.Result as System.Collections.Generic.Dictionary<string, string>;
			Version v;
			if (e.Error != null || dic == null || !dic.ContainsKey("version") || !Version.TryParse(dic["version"], out v))
				return;
			if (v <= new Version((int)nAppMajorVersion, (int)nAppMinorVersion, (int)nAppBuild))
				return;
			toolStripStatusLabel2.Text = "Version " + v + " is available";
			// The label's Tag keeps the address the click opens, the home page when the file gives
			// none.
			toolStripStatusLabel2.Tag = dic.ContainsKey("url") ? dic["url"] : settings.HomePageUrl;
			if (dic.ContainsKey("info"))
				toolStripStatusLabel3.Text = dic["info"];
		}

		private void toolStripStatusLabel2_Click(object sender, EventArgs e)
		{
			if (toolStripStatusLabel2.Tag != null)
				OpenPage((string)toolStripStatusLabel2.Tag);
		}

		/// <summary>
		/// The notice label opens the home page.
		/// </summary>
		private void toolStripStatusLabel3_Click(object sender, EventArgs e)
		{
			OpenHomePageToolStripMenuItem_Click(sender, e);
		}
		#endregion

		#region ヘルプ
		/// <summary>
		/// The help page beside the exe, in the language of the window where there is one.
		/// </summary>
		static string HelpFile
		{
			get { return GisUtil.GetGlobalizedFilename(Path.Combine(Application.StartupPath, "help.html")); }
		}

		/// <summary>
		/// The section is appended to the file URI as an anchor, e.g. "#ftp".
		/// </summary>
		void OpenHelp(string szSection)
		{
			OpenPage(new Uri(Path.GetFullPath(HelpFile)).AbsoluteUri + szSection);
		}

		private void HelpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			OpenHelp("");
		}

		private void linkLabel_helpLocalFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenHelp("#html");
		}

		private void linkLabel_helpFTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenHelp("#ftp");
		}

		/// <summary>
		/// Shows the help inside the window instead of starting a browser.
		/// </summary>
		private void QuickHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControlInfo.SelectedTab = tabPageInfoWeb;
			webBrowser.Navigate(new Uri(Path.GetFullPath(HelpFile)));
		}

		private void OpenHomePageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenPage(settings.HomePageUrl);
		}

		private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowMessage("trk2googlemaps " + AppVersion + "\r\nGPS logs to Google Maps pages, KML/KMZ, static maps, GPX and photos with their position.");
		}
		#endregion

		#region GPS 受信機
		/// <summary>
		/// Reads the NMEA sentences that the GPS receiver on the serial port sends until it falls
		/// silent for three seconds, saves them as a track log in the documents folder and
		/// registers it.
		/// </summary>
		private void AquireFromUSBSerialToolStripMenuItem_Click(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder();
			System.IO.Ports.SerialPort sp = new System.IO.Ports.SerialPort(settings.SerialPort, settings.SerialBaudRate);
			Cursor = Cursors.WaitCursor;
			Stream s = null;
			try
			{
				try
				{
					sp.Open();
					s = sp.BaseStream;
				}
				catch (IOException)
				{
					// A pseudo-terminal (as the stand-in receiver is) has no modem lines for SerialPort
					// to set, so it is read as a file, unbuffered: a buffered FileStream waits to fill its
					// buffer, and the last lines would be lost.
					s = new FileStream(settings.SerialPort, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
				}
				toolStripStatusLabel1.Text = "Reading from " + settings.SerialPort;
				statusStrip.Refresh();
				StreamReader sr = new StreamReader(s, Encoding.ASCII);
				while (true)
				{
					// Each line is read on a task and waited for up to three seconds; a timeout, a
					// closed stream or a read error ends the loop, and the stream is closed in
					// finally.
					System.Threading.Tasks.Task<string> t = System.Threading.Tasks.Task.Run(() => sr.ReadLine());
					try
					{
						if (!t.Wait(3000) || t.Result == null)
							break;
					}
					catch (AggregateException)
					{
						break;
					}
					// Only NMEA sentences, lines starting with $, are kept.
					if (t.Result.StartsWith("$"))
						sb.Append(t.Result.Trim() + "\r\n");
				}
			}
			catch (Exception exc)
			{
				ShowMessage("The GPS receiver was not read: " + exc.Message);
				return;
			}
			finally
			{
				if (s != null)
					s.Dispose();
				sp.Dispose();
				Cursor = Cursors.Default;
			}
			// A silent receiver is reported, and no file is written.
			if (sb.Length == 0)
			{
				ShowMessage("Nothing came from " + settings.SerialPort);
				return;
			}
			// Named after the current time and saved in the documents folder, then registered like
			// any chosen file, sorted by its .nmea extension.
			string szFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "gps" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".nmea");
			File.WriteAllText(szFile, sb.ToString());
			RegisterFiles(new string[] { szFile });
		}
		#endregion
	}
}
