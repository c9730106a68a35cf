using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using AddressTranslator;
using EXIFextractor;
using t2g.lib;

namespace trk2googlemaps
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private IContainer components;
		/// <summary>
		/// int fields start at 0 until set, so a zero count or size can mean "not set yet".
		/// </summary>
		public int nPoint;
		public int nWidth;
		public int nHeight;
		/// <summary>
		/// Color is a struct, so an unset field is Color.Empty rather than black. Use IsEmpty to
		/// test for "not chosen yet".
		/// </summary>
		private Color lineColor;
		/// <summary>
		/// Same default as lineColor: Color.Empty until assigned.
		/// </summary>
		private Color lineColorKml;
		/// <summary>
		/// ArrayList is untyped: any object can be added, and each read needs a cast that can fail
		/// at run time.
		/// </summary>
		public ArrayList stFileList;
		public ArrayList templateList;
		public ArrayList wmArray;
		/// <summary>
		/// Hashtable returns null for a missing key instead of throwing. Values come back as object
		/// and must be cast, so a wrong type fails only at the cast.
		/// </summary>
		public Hashtable wmArrays;
		/// <summary>
		/// Same Hashtable rules as wmArrays: a missing key yields null and values need a cast.
		/// </summary>
		public Hashtable tkArrays;
		public ArrayList photoArray;
		public string strCurrentWptList;
		string fileInProgress;
		private bool bClosing;
		private string strAnalyzeGPXError;
		private string[] strSupport;
		/// <summary>
		/// Changes to these settings last beyond the current run only after Save() is called on
		/// them.
		/// </summary>
		private Properties.Settings settings;
		private GraphBuilder gb;
		private InfoTabType itt;
		/// <summary>
		/// Starts false, so the form is in interactive mode until this is set.
		/// </summary>
		private bool bBatchMode;
		private bool bInRestoringSettings;
		/// <summary>
		/// Rectangle is a struct; until assigned it is (0,0,0,0). Assigning it elsewhere copies the
		/// value, so changes to the copy do not reach this field.
		/// </summary>
		Rectangle pictrect;
		WaypointsMeta wmCurrent;
		object senderTmp;
		EventArgs argTmp;
		dPosition prevdpos;
		object delayExecSender;
		private Form10 f10;
		private Form10 f10b;

		/// <summary>
		/// Static and neither const nor readonly, so any code can overwrite these at run time. uint
		/// keeps each part non-negative, for example 8.2.213.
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
		/// <summary>
		/// DoWork runs on a thread-pool thread, so it must not touch controls directly.
		/// ProgressChanged and RunWorkerCompleted come back to the UI thread when the worker is
		/// started from it.
		/// </summary>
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
        /// <summary>
        /// This Timer resolves to System.Windows.Forms.Timer, so Tick fires on the UI thread. A
        /// long Tick handler blocks the form while it runs.
        /// </summary>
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
        /// <summary>
        /// Same UI-thread Timer as timerBatchT2g: Tick handlers may use controls directly.
        /// </summary>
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
		/// Runs once from Dispose() with disposing true, or from the finalizer with disposing
		/// false. In the finalizer case other managed objects may already be finalized, so they
		/// must not be touched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null when no component was created with the container, so the check
			// prevents a NullReferenceException. Only components created with this container are
			// released here.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			// Placed outside the if so the base form always releases its controls and window
			// handle, even when components is null or disposing is false.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Pairs two tab pages, one from the top-level tab set and one from the output tab set.
		/// </summary>
		private class TabRelation
		{
			public TabPage tabPageTop, tabPageOutput;
			/// <summary>
			/// Argument order decides placement: the first page goes to tabPageTop and the second
			/// to tabPageOutput. Swapping them swaps the pairing.
			/// </summary>
			public TabRelation(TabPage tp0, TabPage tp1)
			{
				tabPageTop = tp0;
				tabPageOutput = tp1;
			}
		}

		/// <summary>
		/// Not initialized here, so it is null until assigned; indexing it before then throws a
		/// NullReferenceException.
		/// </summary>
		TabRelation[] tabRelations;

		/// <summary>
		/// A shared static no-op: it ignores its argument, even null, and returns. Because it is
		/// never null, callers can invoke it without a null check.
		/// </summary>
		static Action<string> r = delegate
		{
			return;
		};

		/// <summary>
		/// Same no-op shape as r, and it is also the starting value of u below.
		/// </summary>
		static Action<string> t = delegate
		{
			return;
		};
		/// <summary>
		/// Copies whatever t holds when the static initializers run. Static field initializers run
		/// in textual order, so t is already set here; declaring u above t would leave u null.
		/// Assigning a new delegate to t later does not change u.
		/// </summary>
		static Action<string> u = t;

	}
}
