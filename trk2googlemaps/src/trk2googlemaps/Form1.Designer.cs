namespace trk2googlemaps
{
    partial class Form1
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.trackBarOpacityKml = new System.Windows.Forms.TrackBar();
            this.button_srcWptFile = new System.Windows.Forms.Button();
            this.button_WptInfo = new System.Windows.Forms.Button();
            this.button_srcFile = new System.Windows.Forms.Button();
            this.button_TrkInfo = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_apiKey = new System.Windows.Forms.TextBox();
            this.linkLabelGM = new System.Windows.Forms.LinkLabel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonModifyColor = new System.Windows.Forms.Button();
            this.buttonModifyLarge = new System.Windows.Forms.Button();
            this.buttonModifyHorizontalLine = new System.Windows.Forms.Button();
            this.buttonModifyLink = new System.Windows.Forms.Button();
            this.buttonModifySlant = new System.Windows.Forms.Button();
            this.buttonModifyItalic = new System.Windows.Forms.Button();
            this.buttonModifyUnderline = new System.Windows.Forms.Button();
            this.buttonModifyBold = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.comboBox_template = new System.Windows.Forms.ComboBox();
            this.buttonHtmlDetail = new System.Windows.Forms.Button();
            this.textBoxHTMLcomment = new System.Windows.Forms.TextBox();
            this.textBoxHTMLtitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_showSample = new System.Windows.Forms.Label();
            this.textBox_photoInfo = new System.Windows.Forms.TextBox();
            this.buttonPhotoDetailSetting = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileRootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenSourceFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AquireFromUSBSerialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolRootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateWaypointFromTrackLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpRootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.QuickHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenHomePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker_LoadingPhotos = new System.ComponentModel.BackgroundWorker();
            this.buttonAcquireFromCOM = new System.Windows.Forms.Button();
            this.linkLabelSupportFormat = new System.Windows.Forms.LinkLabel();
            this.tabControlInput = new System.Windows.Forms.TabControl();
            this.tabPageTrk = new System.Windows.Forms.TabPage();
            this.buttonTrk2Wpt = new System.Windows.Forms.Button();
            this.buttonUnregisterSrcTrack = new System.Windows.Forms.Button();
            this.listBoxSrcTrackFiles = new System.Windows.Forms.ListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPageWpt = new System.Windows.Forms.TabPage();
            this.buttonUnregisterSrcWaypoint = new System.Windows.Forms.Button();
            this.listBoxSrcWaypointFiles = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPageGpx = new System.Windows.Forms.TabPage();
            this.buttonGpx2Wpt = new System.Windows.Forms.Button();
            this.buttonUnregisterGPXFiles = new System.Windows.Forms.Button();
            this.buttonGPXWptInfo = new System.Windows.Forms.Button();
            this.listBoxSrcGPXFiles = new System.Windows.Forms.ListBox();
            this.label29 = new System.Windows.Forms.Label();
            this.buttonGPXTrkInfo = new System.Windows.Forms.Button();
            this.buttonSrcGPXFile = new System.Windows.Forms.Button();
            this.tabPagePht = new System.Windows.Forms.TabPage();
            this.listBoxSrcPhotoFiles = new System.Windows.Forms.ListBox();
            this.label13 = new System.Windows.Forms.Label();
            this.imageListAppIcons = new System.Windows.Forms.ImageList(this.components);
            this.button_Drop = new System.Windows.Forms.Button();
            this.backgroundWorker_UploadingByFTP = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonPreviewKml = new System.Windows.Forms.Button();
            this.buttonModifyColorKml = new System.Windows.Forms.Button();
            this.buttonModifyLargeKml = new System.Windows.Forms.Button();
            this.buttonModifyHorizontalLineKml = new System.Windows.Forms.Button();
            this.buttonModifyLinkKml = new System.Windows.Forms.Button();
            this.buttonModifySlantKml = new System.Windows.Forms.Button();
            this.buttonModifyItalicKml = new System.Windows.Forms.Button();
            this.buttonModifyUnderlineKml = new System.Windows.Forms.Button();
            this.buttonModifyBoldKml = new System.Windows.Forms.Button();
            this.textBoxGPXcomment = new System.Windows.Forms.TextBox();
            this.textBoxGPXtitle = new System.Windows.Forms.TextBox();
            this.button_EstimateAllPosition = new System.Windows.Forms.Button();
            this.radioButtonPhotoChangeSize = new System.Windows.Forms.RadioButton();
            this.radioButtonPhotoOriginalSize = new System.Windows.Forms.RadioButton();
            this.radioButtonPhotoRotateByOrientation = new System.Windows.Forms.RadioButton();
            this.radioButtonPhotoDontRotate = new System.Windows.Forms.RadioButton();
            this.button_login = new System.Windows.Forms.Button();
            this.buttonRunHtmlAndUpViaFtp = new System.Windows.Forms.Button();
            this.imageListAppIcon2 = new System.Windows.Forms.ImageList(this.components);
            this.tabControlSetting = new System.Windows.Forms.TabControl();
            this.tabPageSettingHTML = new System.Windows.Forms.TabPage();
            this.tabPageSettingKML = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxKMLcomment = new System.Windows.Forms.TextBox();
            this.textBoxKMLtitle = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonDetailKml = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.trackBarLineThickness = new System.Windows.Forms.TrackBar();
            this.buttonColor = new System.Windows.Forms.Button();
            this.pictureBoxKmlColor = new System.Windows.Forms.PictureBox();
            this.tabPageSettingStaticMap = new System.Windows.Forms.TabPage();
            this.buttonStaticMapDetail = new System.Windows.Forms.Button();
            this.comboBoxMapTypeStaticMap = new System.Windows.Forms.ComboBox();
            this.buttonColorStaticMap = new System.Windows.Forms.Button();
            this.numericUpDownHeightStaticMap = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxColorStaticMap = new System.Windows.Forms.PictureBox();
            this.numericUpDownWidthStaticMap = new System.Windows.Forms.NumericUpDown();
            this.trackBarThicknessStaticMap = new System.Windows.Forms.TrackBar();
            this.label42 = new System.Windows.Forms.Label();
            this.trackBarOpacityStaticMap = new System.Windows.Forms.TrackBar();
            this.label43 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.tabPageSettingGPX = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBox_altitudeZero = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBox_privacyPosition = new System.Windows.Forms.TextBox();
            this.button_setPrivacyPosition = new System.Windows.Forms.Button();
            this.numericUpDown_privacy_radius = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.checkBox_settingPosition = new System.Windows.Forms.CheckBox();
            this.checkBox_endpoint_privacy = new System.Windows.Forms.CheckBox();
            this.checkBox_startpoint_privacy = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPageSettingPhoto = new System.Windows.Forms.TabPage();
            this.buttonPhotoDetailSetting2 = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.comboBoxPhotoAspectRatio = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.numericUpDownPhotoHeight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPhotoWidth = new System.Windows.Forms.NumericUpDown();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxCopyright = new System.Windows.Forms.TextBox();
            this.textBoxArtist = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.comboBox_PlusMinus = new System.Windows.Forms.ComboBox();
            this.numericUpDown_DifferenceCameraAndGPSDevice = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.checkBox_run_ge = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.comboBox_altitudeMode = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.trackBar_opacity = new System.Windows.Forms.TrackBar();
            this.trackBar_lineweight = new System.Windows.Forms.TrackBar();
            this.radioButton_linepattern2 = new System.Windows.Forms.RadioButton();
            this.radioButton_linepattern1 = new System.Windows.Forms.RadioButton();
            this.button_color = new System.Windows.Forms.Button();
            this.pictureBox_color = new System.Windows.Forms.PictureBox();
            this.radioButton_kmz = new System.Windows.Forms.RadioButton();
            this.button4 = new System.Windows.Forms.Button();
            this.radioButton_kml = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.pictureBoxMap = new System.Windows.Forms.PictureBox();
            this.trackBarMapLevel = new System.Windows.Forms.TrackBar();
            this.tabControlInfo = new System.Windows.Forms.TabControl();
            this.tabPageInfoWeb = new System.Windows.Forms.TabPage();
            this.tabPageInfoPhoto = new System.Windows.Forms.TabPage();
            this.pictureBoxInfo = new System.Windows.Forms.PictureBox();
            this.tabPageTrackPoints = new System.Windows.Forms.TabPage();
            this.progressBarPointList = new System.Windows.Forms.ProgressBar();
            this.buttonSaveCSV = new System.Windows.Forms.Button();
            this.listViewTrackInfo = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.tabPageGraph = new System.Windows.Forms.TabPage();
            this.comboBoxGraphType = new System.Windows.Forms.ComboBox();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.tabPageStreetView = new System.Windows.Forms.TabPage();
            this.webBrowserForSV = new System.Windows.Forms.WebBrowser();
            this.listViewInfo = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageListIcon = new System.Windows.Forms.ImageList(this.components);
            this.label30 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button5 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.backgroundWorkerShowTrackInfo = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerAnalyzeTrack = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerAnalyzeGPX = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerPreProcessLog = new System.ComponentModel.BackgroundWorker();
            this.timerBatchT2g = new System.Windows.Forms.Timer(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.button7 = new System.Windows.Forms.Button();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.backgroundWorkerPhoto = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerWaypointInfo = new System.ComponentModel.BackgroundWorker();
            this.timerDelayExec = new System.Windows.Forms.Timer(this.components);
            this.tabControlWizard = new System.Windows.Forms.TabControl();
            this.tabPageTopInput = new System.Windows.Forms.TabPage();
            this.buttonNextInput = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabPageTopRightArrow1 = new System.Windows.Forms.TabPage();
            this.tabPageTopSelectType = new System.Windows.Forms.TabPage();
            this.label62 = new System.Windows.Forms.Label();
            this.buttonPrevSelectType = new System.Windows.Forms.Button();
            this.buttonNextSelectType = new System.Windows.Forms.Button();
            this.radioButtonExportPhoto = new System.Windows.Forms.RadioButton();
            this.radioButtonExportGPX = new System.Windows.Forms.RadioButton();
            this.radioButtonExportStaticMap = new System.Windows.Forms.RadioButton();
            this.radioButtonExportKML = new System.Windows.Forms.RadioButton();
            this.radioButtonExportHTML = new System.Windows.Forms.RadioButton();
            this.tabPageTopRightArrow2 = new System.Windows.Forms.TabPage();
            this.tabPageTopSettings = new System.Windows.Forms.TabPage();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.tabPageTopRightArrow3 = new System.Windows.Forms.TabPage();
            this.tabPageTopOutput = new System.Windows.Forms.TabPage();
            this.buttonPrevOutput = new System.Windows.Forms.Button();
            this.tabControlOutput = new System.Windows.Forms.TabControl();
            this.tabPageOutputHTML = new System.Windows.Forms.TabPage();
            this.tabControlHtmlOutput = new System.Windows.Forms.TabControl();
            this.tabPageHtmlOutput = new System.Windows.Forms.TabPage();
            this.linkLabel_helpLocalFile = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_dstFile = new System.Windows.Forms.Button();
            this.buttonRunHtml = new System.Windows.Forms.Button();
            this.textBox_dstFile = new System.Windows.Forms.TextBox();
            this.tabPageFtpUpload = new System.Windows.Forms.TabPage();
            this.linkLabel_helpFTP = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.maskedTextBox_password = new System.Windows.Forms.MaskedTextBox();
            this.textBox_id = new System.Windows.Forms.TextBox();
            this.textBox_uploadfolder = new System.Windows.Forms.TextBox();
            this.textBox_server = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageOutputKML = new System.Windows.Forms.TabPage();
            this.label61 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonRunKml = new System.Windows.Forms.Button();
            this.textBoxDstKmlFile = new System.Windows.Forms.TextBox();
            this.radioButtonKmz = new System.Windows.Forms.RadioButton();
            this.radioButtonKml = new System.Windows.Forms.RadioButton();
            this.buttonDstFileKml = new System.Windows.Forms.Button();
            this.tabPageOutputStaticMap = new System.Windows.Forms.TabPage();
            this.textBoxStaticMapResult = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.buttonRunStaticMap = new System.Windows.Forms.Button();
            this.buttonCopyStaticMapTextToClipBoard = new System.Windows.Forms.Button();
            this.tabPageOutputGPX = new System.Windows.Forms.TabPage();
            this.label60 = new System.Windows.Forms.Label();
            this.buttonRunGPX = new System.Windows.Forms.Button();
            this.buttonFileGPX = new System.Windows.Forms.Button();
            this.textBoxGPXfile = new System.Windows.Forms.TextBox();
            this.tabPageOutputPhoto = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.buttonRunPhotoWithGio = new System.Windows.Forms.Button();
            this.buttonPhotoFolder = new System.Windows.Forms.Button();
            this.textBoxPhotoFolder = new System.Windows.Forms.TextBox();
            this.backgroundWorkerCheckVer = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacityKml)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControlInput.SuspendLayout();
            this.tabPageTrk.SuspendLayout();
            this.tabPageWpt.SuspendLayout();
            this.tabPageGpx.SuspendLayout();
            this.tabPagePht.SuspendLayout();
            this.tabControlSetting.SuspendLayout();
            this.tabPageSettingHTML.SuspendLayout();
            this.tabPageSettingKML.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLineThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKmlColor)).BeginInit();
            this.tabPageSettingStaticMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeightStaticMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorStaticMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidthStaticMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThicknessStaticMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacityStaticMap)).BeginInit();
            this.tabPageSettingGPX.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_privacy_radius)).BeginInit();
            this.tabPageSettingPhoto.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhotoHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhotoWidth)).BeginInit();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DifferenceCameraAndGPSDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_opacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_lineweight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMapLevel)).BeginInit();
            this.tabControlInfo.SuspendLayout();
            this.tabPageInfoWeb.SuspendLayout();
            this.tabPageInfoPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).BeginInit();
            this.tabPageTrackPoints.SuspendLayout();
            this.tabPageGraph.SuspendLayout();
            this.tabPageStreetView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControlWizard.SuspendLayout();
            this.tabPageTopInput.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageTopSelectType.SuspendLayout();
            this.tabPageTopSettings.SuspendLayout();
            this.tabPageTopOutput.SuspendLayout();
            this.tabControlOutput.SuspendLayout();
            this.tabPageOutputHTML.SuspendLayout();
            this.tabControlHtmlOutput.SuspendLayout();
            this.tabPageHtmlOutput.SuspendLayout();
            this.tabPageFtpUpload.SuspendLayout();
            this.tabPageOutputKML.SuspendLayout();
            this.tabPageOutputStaticMap.SuspendLayout();
            this.tabPageOutputGPX.SuspendLayout();
            this.tabPageOutputPhoto.SuspendLayout();
            this.SuspendLayout();
            // 
            // trackBarOpacityKml
            // 
            this.trackBarOpacityKml.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.trackBarOpacityKml, "trackBarOpacityKml");
            this.trackBarOpacityKml.Maximum = 100;
            this.trackBarOpacityKml.Name = "trackBarOpacityKml";
            this.trackBarOpacityKml.Value = 100;
            this.trackBarOpacityKml.Scroll += new System.EventHandler(this.trackBarOpacity_Scroll);
            // 
            // button_srcWptFile
            // 
            resources.ApplyResources(this.button_srcWptFile, "button_srcWptFile");
            this.button_srcWptFile.Name = "button_srcWptFile";
            this.button_srcWptFile.UseVisualStyleBackColor = true;
            this.button_srcWptFile.Click += new System.EventHandler(this.button_srcWptFile_Click);
            // 
            // button_WptInfo
            // 
            resources.ApplyResources(this.button_WptInfo, "button_WptInfo");
            this.button_WptInfo.Name = "button_WptInfo";
            this.button_WptInfo.UseVisualStyleBackColor = true;
            this.button_WptInfo.Click += new System.EventHandler(this.button_WptInfo_Click);
            // 
            // button_srcFile
            // 
            resources.ApplyResources(this.button_srcFile, "button_srcFile");
            this.button_srcFile.Name = "button_srcFile";
            this.button_srcFile.UseVisualStyleBackColor = true;
            this.button_srcFile.Click += new System.EventHandler(this.button_srcFile_Click);
            // 
            // button_TrkInfo
            // 
            resources.ApplyResources(this.button_TrkInfo, "button_TrkInfo");
            this.button_TrkInfo.Name = "button_TrkInfo";
            this.button_TrkInfo.UseVisualStyleBackColor = true;
            this.button_TrkInfo.Click += new System.EventHandler(this.button_TrkInfo_Click);
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.textBox_apiKey);
            this.groupBox6.Controls.Add(this.linkLabelGM);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // textBox_apiKey
            // 
            resources.ApplyResources(this.textBox_apiKey, "textBox_apiKey");
            this.textBox_apiKey.Name = "textBox_apiKey";
            this.textBox_apiKey.TextChanged += new System.EventHandler(this.textBox_apiKey_TextChanged);
            // 
            // linkLabelGM
            // 
            resources.ApplyResources(this.linkLabelGM, "linkLabelGM");
            this.linkLabelGM.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelGM.Name = "linkLabelGM";
            this.linkLabelGM.TabStop = true;
            this.linkLabelGM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGM_LinkClicked);
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox7.Controls.Add(this.buttonPreview);
            this.groupBox7.Controls.Add(this.buttonModifyColor);
            this.groupBox7.Controls.Add(this.buttonModifyLarge);
            this.groupBox7.Controls.Add(this.buttonModifyHorizontalLine);
            this.groupBox7.Controls.Add(this.buttonModifyLink);
            this.groupBox7.Controls.Add(this.buttonModifySlant);
            this.groupBox7.Controls.Add(this.buttonModifyItalic);
            this.groupBox7.Controls.Add(this.buttonModifyUnderline);
            this.groupBox7.Controls.Add(this.buttonModifyBold);
            this.groupBox7.Controls.Add(this.linkLabel1);
            this.groupBox7.Controls.Add(this.comboBox_template);
            this.groupBox7.Controls.Add(this.buttonHtmlDetail);
            this.groupBox7.Controls.Add(this.textBoxHTMLcomment);
            this.groupBox7.Controls.Add(this.textBoxHTMLtitle);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.label_showSample);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // buttonPreview
            // 
            resources.ApplyResources(this.buttonPreview, "buttonPreview");
            this.buttonPreview.Name = "buttonPreview";
            this.toolTip1.SetToolTip(this.buttonPreview, resources.GetString("buttonPreview.ToolTip"));
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonModifyColor
            // 
            this.buttonModifyColor.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.buttonModifyColor, "buttonModifyColor");
            this.buttonModifyColor.Name = "buttonModifyColor";
            this.toolTip1.SetToolTip(this.buttonModifyColor, resources.GetString("buttonModifyColor.ToolTip"));
            this.buttonModifyColor.UseVisualStyleBackColor = true;
            this.buttonModifyColor.Click += new System.EventHandler(ModifyComment);
            // 
            // buttonModifyLarge
            // 
            resources.ApplyResources(this.buttonModifyLarge, "buttonModifyLarge");
            this.buttonModifyLarge.Name = "buttonModifyLarge";
            this.toolTip1.SetToolTip(this.buttonModifyLarge, resources.GetString("buttonModifyLarge.ToolTip"));
            this.buttonModifyLarge.UseVisualStyleBackColor = true;
            this.buttonModifyLarge.Click += new System.EventHandler(ModifyComment);
            // 
            // buttonModifyHorizontalLine
            // 
            resources.ApplyResources(this.buttonModifyHorizontalLine, "buttonModifyHorizontalLine");
            this.buttonModifyHorizontalLine.Name = "buttonModifyHorizontalLine";
            this.toolTip1.SetToolTip(this.buttonModifyHorizontalLine, resources.GetString("buttonModifyHorizontalLine.ToolTip"));
            this.buttonModifyHorizontalLine.UseVisualStyleBackColor = true;
            this.buttonModifyHorizontalLine.Click += new System.EventHandler(ModifyComment);
            // 
            // buttonModifyLink
            // 
            resources.ApplyResources(this.buttonModifyLink, "buttonModifyLink");
            this.buttonModifyLink.Name = "buttonModifyLink";
            this.toolTip1.SetToolTip(this.buttonModifyLink, resources.GetString("buttonModifyLink.ToolTip"));
            this.buttonModifyLink.UseVisualStyleBackColor = true;
            this.buttonModifyLink.Click += new System.EventHandler(ModifyComment);
            // 
            // buttonModifySlant
            // 
            resources.ApplyResources(this.buttonModifySlant, "buttonModifySlant");
            this.buttonModifySlant.Name = "buttonModifySlant";
            this.toolTip1.SetToolTip(this.buttonModifySlant, resources.GetString("buttonModifySlant.ToolTip"));
            this.buttonModifySlant.UseVisualStyleBackColor = true;
            this.buttonModifySlant.Click += new System.EventHandler(ModifyComment);
            // 
            // buttonModifyItalic
            // 
            resources.ApplyResources(this.buttonModifyItalic, "buttonModifyItalic");
            this.buttonModifyItalic.Name = "buttonModifyItalic";
            this.toolTip1.SetToolTip(this.buttonModifyItalic, resources.GetString("buttonModifyItalic.ToolTip"));
            this.buttonModifyItalic.UseVisualStyleBackColor = true;
            this.buttonModifyItalic.Click += new System.EventHandler(ModifyComment);
            // 
            // buttonModifyUnderline
            // 
            resources.ApplyResources(this.buttonModifyUnderline, "buttonModifyUnderline");
            this.buttonModifyUnderline.Name = "buttonModifyUnderline";
            this.toolTip1.SetToolTip(this.buttonModifyUnderline, resources.GetString("buttonModifyUnderline.ToolTip"));
            this.buttonModifyUnderline.UseVisualStyleBackColor = true;
            this.buttonModifyUnderline.Click += new System.EventHandler(ModifyComment);
            // 
            // buttonModifyBold
            // 
            resources.ApplyResources(this.buttonModifyBold, "buttonModifyBold");
            this.buttonModifyBold.Name = "buttonModifyBold";
            this.toolTip1.SetToolTip(this.buttonModifyBold, resources.GetString("buttonModifyBold.ToolTip"));
            this.buttonModifyBold.UseVisualStyleBackColor = true;
            this.buttonModifyBold.Click += new System.EventHandler(ModifyComment);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.toolTip1.SetToolTip(this.linkLabel1, resources.GetString("linkLabel1.ToolTip"));
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // comboBox_template
            // 
            resources.ApplyResources(this.comboBox_template, "comboBox_template");
            this.comboBox_template.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_template.FormattingEnabled = true;
            this.comboBox_template.Name = "comboBox_template";
            this.comboBox_template.SelectedIndexChanged += new System.EventHandler(this.comboBox_template_SelectedIndexChanged);
            // 
            // buttonHtmlDetail
            // 
            resources.ApplyResources(this.buttonHtmlDetail, "buttonHtmlDetail");
            this.buttonHtmlDetail.Name = "buttonHtmlDetail";
            this.toolTip1.SetToolTip(this.buttonHtmlDetail, resources.GetString("buttonHtmlDetail.ToolTip"));
            this.buttonHtmlDetail.UseVisualStyleBackColor = true;
            this.buttonHtmlDetail.Click += new System.EventHandler(this.buttonHtmlDetail_Click);
            // 
            // textBoxHTMLcomment
            // 
            resources.ApplyResources(this.textBoxHTMLcomment, "textBoxHTMLcomment");
            this.textBoxHTMLcomment.Name = "textBoxHTMLcomment";
            this.toolTip1.SetToolTip(this.textBoxHTMLcomment, resources.GetString("textBoxHTMLcomment.ToolTip"));
            this.textBoxHTMLcomment.TextChanged += new System.EventHandler(this.textBoxCommentTextChanged);
            // 
            // textBoxHTMLtitle
            // 
            resources.ApplyResources(this.textBoxHTMLtitle, "textBoxHTMLtitle");
            this.textBoxHTMLtitle.Name = "textBoxHTMLtitle";
            this.toolTip1.SetToolTip(this.textBoxHTMLtitle, resources.GetString("textBoxHTMLtitle.ToolTip"));
            this.textBoxHTMLtitle.TextChanged += new System.EventHandler(this.textBoxTitleTextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label_showSample
            // 
            resources.ApplyResources(this.label_showSample, "label_showSample");
            this.label_showSample.Name = "label_showSample";
            // 
            // textBox_photoInfo
            // 
            resources.ApplyResources(this.textBox_photoInfo, "textBox_photoInfo");
            this.textBox_photoInfo.Name = "textBox_photoInfo";
            this.textBox_photoInfo.ReadOnly = true;
            // 
            // buttonPhotoDetailSetting
            // 
            resources.ApplyResources(this.buttonPhotoDetailSetting, "buttonPhotoDetailSetting");
            this.buttonPhotoDetailSetting.Name = "buttonPhotoDetailSetting";
            this.buttonPhotoDetailSetting.UseVisualStyleBackColor = true;
            this.buttonPhotoDetailSetting.Click += new System.EventHandler(this.buttonPhoto_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel3.IsLink = true;
            this.toolStripStatusLabel3.LinkVisited = true;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            this.toolStripStatusLabel3.Click += new System.EventHandler(this.toolStripStatusLabel3_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel2.IsLink = true;
            this.toolStripStatusLabel2.LinkVisited = true;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileRootToolStripMenuItem,
            this.ToolRootToolStripMenuItem,
            this.HelpRootToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // FileRootToolStripMenuItem
            // 
            this.FileRootToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewToolStripMenuItem,
            this.OpenSourceFilesToolStripMenuItem,
            this.AquireFromUSBSerialToolStripMenuItem,
            this.OpenToolStripMenuItem,
            this.SaveToolStripMenuItem,
            this.ExitAppToolStripMenuItem,
            this.toolStripSeparator1});
            this.FileRootToolStripMenuItem.Name = "FileRootToolStripMenuItem";
            resources.ApplyResources(this.FileRootToolStripMenuItem, "FileRootToolStripMenuItem");
            // 
            // NewToolStripMenuItem
            // 
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            resources.ApplyResources(this.NewToolStripMenuItem, "NewToolStripMenuItem");
            this.NewToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // OpenSourceFilesToolStripMenuItem
            // 
            this.OpenSourceFilesToolStripMenuItem.Name = "OpenSourceFilesToolStripMenuItem";
            resources.ApplyResources(this.OpenSourceFilesToolStripMenuItem, "OpenSourceFilesToolStripMenuItem");
            this.OpenSourceFilesToolStripMenuItem.Click += new System.EventHandler(this.OpenSourceFilesToolStripMenuItem_Click);
            // 
            // AquireFromUSBSerialToolStripMenuItem
            // 
            this.AquireFromUSBSerialToolStripMenuItem.Name = "AquireFromUSBSerialToolStripMenuItem";
            resources.ApplyResources(this.AquireFromUSBSerialToolStripMenuItem, "AquireFromUSBSerialToolStripMenuItem");
            this.AquireFromUSBSerialToolStripMenuItem.Click += new System.EventHandler(this.AquireFromUSBSerialToolStripMenuItem_Click);
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            resources.ApplyResources(this.OpenToolStripMenuItem, "OpenToolStripMenuItem");
            this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            resources.ApplyResources(this.SaveToolStripMenuItem, "SaveToolStripMenuItem");
            this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // ExitAppToolStripMenuItem
            // 
            this.ExitAppToolStripMenuItem.Name = "ExitAppToolStripMenuItem";
            resources.ApplyResources(this.ExitAppToolStripMenuItem, "ExitAppToolStripMenuItem");
            this.ExitAppToolStripMenuItem.Click += new System.EventHandler(this.ExitAppToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // ToolRootToolStripMenuItem
            // 
            this.ToolRootToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OptionToolStripMenuItem,
            this.setPathToolStripMenuItem,
            this.CreateWaypointFromTrackLogToolStripMenuItem,
            this.toolStripSeparator2});
            this.ToolRootToolStripMenuItem.Name = "ToolRootToolStripMenuItem";
            resources.ApplyResources(this.ToolRootToolStripMenuItem, "ToolRootToolStripMenuItem");
            // 
            // OptionToolStripMenuItem
            // 
            this.OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
            resources.ApplyResources(this.OptionToolStripMenuItem, "OptionToolStripMenuItem");
            this.OptionToolStripMenuItem.Click += new System.EventHandler(this.OptionToolStripMenuItem_Click);
            // 
            // setPathToolStripMenuItem
            // 
            this.setPathToolStripMenuItem.Name = "setPathToolStripMenuItem";
            resources.ApplyResources(this.setPathToolStripMenuItem, "setPathToolStripMenuItem");
            this.setPathToolStripMenuItem.Click += new System.EventHandler(this.setPathToolStripMenuItem_Click);
            // 
            // CreateWaypointFromTrackLogToolStripMenuItem
            // 
            this.CreateWaypointFromTrackLogToolStripMenuItem.Name = "CreateWaypointFromTrackLogToolStripMenuItem";
            resources.ApplyResources(this.CreateWaypointFromTrackLogToolStripMenuItem, "CreateWaypointFromTrackLogToolStripMenuItem");
            this.CreateWaypointFromTrackLogToolStripMenuItem.Click += new System.EventHandler(this.CreateWaypointFromTrackLogToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // HelpRootToolStripMenuItem
            // 
            this.HelpRootToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpToolStripMenuItem1,
            this.QuickHelpToolStripMenuItem,
            this.OpenHomePageToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.HelpRootToolStripMenuItem.Name = "HelpRootToolStripMenuItem";
            resources.ApplyResources(this.HelpRootToolStripMenuItem, "HelpRootToolStripMenuItem");
            // 
            // HelpToolStripMenuItem1
            // 
            this.HelpToolStripMenuItem1.Name = "HelpToolStripMenuItem1";
            resources.ApplyResources(this.HelpToolStripMenuItem1, "HelpToolStripMenuItem1");
            this.HelpToolStripMenuItem1.Click += new System.EventHandler(this.HelpToolStripMenuItem1_Click);
            // 
            // QuickHelpToolStripMenuItem
            // 
            this.QuickHelpToolStripMenuItem.Name = "QuickHelpToolStripMenuItem";
            resources.ApplyResources(this.QuickHelpToolStripMenuItem, "QuickHelpToolStripMenuItem");
            this.QuickHelpToolStripMenuItem.Click += new System.EventHandler(this.QuickHelpToolStripMenuItem_Click);
            // 
            // OpenHomePageToolStripMenuItem
            // 
            this.OpenHomePageToolStripMenuItem.Name = "OpenHomePageToolStripMenuItem";
            resources.ApplyResources(this.OpenHomePageToolStripMenuItem, "OpenHomePageToolStripMenuItem");
            this.OpenHomePageToolStripMenuItem.Click += new System.EventHandler(this.OpenHomePageToolStripMenuItem_Click);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            resources.ApplyResources(this.AboutToolStripMenuItem, "AboutToolStripMenuItem");
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // backgroundWorker_LoadingPhotos
            // 
            this.backgroundWorker_LoadingPhotos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_LoadingPhotos_DoWork);
            this.backgroundWorker_LoadingPhotos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_LoadingPhotos_RunWorkerCompleted);
            this.backgroundWorker_LoadingPhotos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_LoadingPhotos_ProgressChanged);
            // 
            // buttonAcquireFromCOM
            // 
            resources.ApplyResources(this.buttonAcquireFromCOM, "buttonAcquireFromCOM");
            this.buttonAcquireFromCOM.Name = "buttonAcquireFromCOM";
            this.toolTip1.SetToolTip(this.buttonAcquireFromCOM, resources.GetString("buttonAcquireFromCOM.ToolTip"));
            this.buttonAcquireFromCOM.UseVisualStyleBackColor = true;
            this.buttonAcquireFromCOM.Click += new System.EventHandler(this.AquireFromUSBSerialToolStripMenuItem_Click);
            // 
            // linkLabelSupportFormat
            // 
            resources.ApplyResources(this.linkLabelSupportFormat, "linkLabelSupportFormat");
            this.linkLabelSupportFormat.Name = "linkLabelSupportFormat";
            this.linkLabelSupportFormat.TabStop = true;
            this.linkLabelSupportFormat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSupportFormat_LinkClicked);
            // 
            // tabControlInput
            // 
            resources.ApplyResources(this.tabControlInput, "tabControlInput");
            this.tabControlInput.Controls.Add(this.tabPageTrk);
            this.tabControlInput.Controls.Add(this.tabPageWpt);
            this.tabControlInput.Controls.Add(this.tabPageGpx);
            this.tabControlInput.Controls.Add(this.tabPagePht);
            this.tabControlInput.ImageList = this.imageListAppIcons;
            this.tabControlInput.Name = "tabControlInput";
            this.tabControlInput.SelectedIndex = 0;
            this.tabControlInput.SelectedIndexChanged += new System.EventHandler(this.tabControlInput_SelectedIndexChanged);
            // 
            // tabPageTrk
            // 
            this.tabPageTrk.BackColor = System.Drawing.Color.Transparent;
            this.tabPageTrk.Controls.Add(this.buttonTrk2Wpt);
            this.tabPageTrk.Controls.Add(this.buttonUnregisterSrcTrack);
            this.tabPageTrk.Controls.Add(this.listBoxSrcTrackFiles);
            this.tabPageTrk.Controls.Add(this.label11);
            this.tabPageTrk.Controls.Add(this.button_TrkInfo);
            this.tabPageTrk.Controls.Add(this.button_srcFile);
            resources.ApplyResources(this.tabPageTrk, "tabPageTrk");
            this.tabPageTrk.Name = "tabPageTrk";
            this.tabPageTrk.UseVisualStyleBackColor = true;
            // 
            // buttonTrk2Wpt
            // 
            resources.ApplyResources(this.buttonTrk2Wpt, "buttonTrk2Wpt");
            this.buttonTrk2Wpt.Name = "buttonTrk2Wpt";
            this.toolTip1.SetToolTip(this.buttonTrk2Wpt, resources.GetString("buttonTrk2Wpt.ToolTip"));
            this.buttonTrk2Wpt.UseVisualStyleBackColor = true;
            this.buttonTrk2Wpt.Click += new System.EventHandler(this.CreateWaypointFromTrackLogToolStripMenuItem_Click);
            // 
            // buttonUnregisterSrcTrack
            // 
            resources.ApplyResources(this.buttonUnregisterSrcTrack, "buttonUnregisterSrcTrack");
            this.buttonUnregisterSrcTrack.Name = "buttonUnregisterSrcTrack";
            this.toolTip1.SetToolTip(this.buttonUnregisterSrcTrack, resources.GetString("buttonUnregisterSrcTrack.ToolTip"));
            this.buttonUnregisterSrcTrack.UseVisualStyleBackColor = true;
            this.buttonUnregisterSrcTrack.Click += new System.EventHandler(this.buttonUnregisterSrcTrack_Click);
            // 
            // listBoxSrcTrackFiles
            // 
            resources.ApplyResources(this.listBoxSrcTrackFiles, "listBoxSrcTrackFiles");
            this.listBoxSrcTrackFiles.FormattingEnabled = true;
            this.listBoxSrcTrackFiles.Name = "listBoxSrcTrackFiles";
            this.listBoxSrcTrackFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxSrcTrackFiles_SelectedIndexChanged);
            this.listBoxSrcTrackFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxSrcFiles_MouseDown);
            this.listBoxSrcTrackFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxFiles_KeyDown);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Name = "label11";
            // 
            // tabPageWpt
            // 
            this.tabPageWpt.BackColor = System.Drawing.Color.Transparent;
            this.tabPageWpt.Controls.Add(this.buttonUnregisterSrcWaypoint);
            this.tabPageWpt.Controls.Add(this.listBoxSrcWaypointFiles);
            this.tabPageWpt.Controls.Add(this.label12);
            this.tabPageWpt.Controls.Add(this.button_WptInfo);
            this.tabPageWpt.Controls.Add(this.button_srcWptFile);
            resources.ApplyResources(this.tabPageWpt, "tabPageWpt");
            this.tabPageWpt.Name = "tabPageWpt";
            this.tabPageWpt.UseVisualStyleBackColor = true;
            // 
            // buttonUnregisterSrcWaypoint
            // 
            resources.ApplyResources(this.buttonUnregisterSrcWaypoint, "buttonUnregisterSrcWaypoint");
            this.buttonUnregisterSrcWaypoint.Name = "buttonUnregisterSrcWaypoint";
            this.toolTip1.SetToolTip(this.buttonUnregisterSrcWaypoint, resources.GetString("buttonUnregisterSrcWaypoint.ToolTip"));
            this.buttonUnregisterSrcWaypoint.UseVisualStyleBackColor = true;
            this.buttonUnregisterSrcWaypoint.Click += new System.EventHandler(this.buttonUnregisterSrcWaypoint_Click);
            // 
            // listBoxSrcWaypointFiles
            // 
            resources.ApplyResources(this.listBoxSrcWaypointFiles, "listBoxSrcWaypointFiles");
            this.listBoxSrcWaypointFiles.FormattingEnabled = true;
            this.listBoxSrcWaypointFiles.Name = "listBoxSrcWaypointFiles";
            this.listBoxSrcWaypointFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxSrcWaypointFiles_SelectedIndexChanged);
            this.listBoxSrcWaypointFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxSrcFiles_MouseDown);
            this.listBoxSrcWaypointFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxFiles_KeyDown);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // tabPageGpx
            // 
            this.tabPageGpx.BackColor = System.Drawing.Color.Transparent;
            this.tabPageGpx.Controls.Add(this.buttonGpx2Wpt);
            this.tabPageGpx.Controls.Add(this.buttonUnregisterGPXFiles);
            this.tabPageGpx.Controls.Add(this.buttonGPXWptInfo);
            this.tabPageGpx.Controls.Add(this.listBoxSrcGPXFiles);
            this.tabPageGpx.Controls.Add(this.label29);
            this.tabPageGpx.Controls.Add(this.buttonGPXTrkInfo);
            this.tabPageGpx.Controls.Add(this.buttonSrcGPXFile);
            resources.ApplyResources(this.tabPageGpx, "tabPageGpx");
            this.tabPageGpx.Name = "tabPageGpx";
            this.tabPageGpx.UseVisualStyleBackColor = true;
            // 
            // buttonGpx2Wpt
            // 
            resources.ApplyResources(this.buttonGpx2Wpt, "buttonGpx2Wpt");
            this.buttonGpx2Wpt.Name = "buttonGpx2Wpt";
            this.toolTip1.SetToolTip(this.buttonGpx2Wpt, resources.GetString("buttonGpx2Wpt.ToolTip"));
            this.buttonGpx2Wpt.UseVisualStyleBackColor = true;
            this.buttonGpx2Wpt.Click += new System.EventHandler(this.CreateWaypointFromTrackLogToolStripMenuItem_Click);
            // 
            // buttonUnregisterGPXFiles
            // 
            resources.ApplyResources(this.buttonUnregisterGPXFiles, "buttonUnregisterGPXFiles");
            this.buttonUnregisterGPXFiles.Name = "buttonUnregisterGPXFiles";
            this.toolTip1.SetToolTip(this.buttonUnregisterGPXFiles, resources.GetString("buttonUnregisterGPXFiles.ToolTip"));
            this.buttonUnregisterGPXFiles.UseVisualStyleBackColor = true;
            this.buttonUnregisterGPXFiles.Click += new System.EventHandler(this.buttonUnregisterGPXFiles_Click);
            // 
            // buttonGPXWptInfo
            // 
            resources.ApplyResources(this.buttonGPXWptInfo, "buttonGPXWptInfo");
            this.buttonGPXWptInfo.Name = "buttonGPXWptInfo";
            this.buttonGPXWptInfo.UseVisualStyleBackColor = true;
            this.buttonGPXWptInfo.Click += new System.EventHandler(this.buttonGPXWptInfo_Click);
            // 
            // listBoxSrcGPXFiles
            // 
            resources.ApplyResources(this.listBoxSrcGPXFiles, "listBoxSrcGPXFiles");
            this.listBoxSrcGPXFiles.FormattingEnabled = true;
            this.listBoxSrcGPXFiles.Name = "listBoxSrcGPXFiles";
            this.listBoxSrcGPXFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxSrcWaypointFiles_SelectedIndexChanged);
            this.listBoxSrcGPXFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxSrcFiles_MouseDown);
            this.listBoxSrcGPXFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxFiles_KeyDown);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // buttonGPXTrkInfo
            // 
            resources.ApplyResources(this.buttonGPXTrkInfo, "buttonGPXTrkInfo");
            this.buttonGPXTrkInfo.Name = "buttonGPXTrkInfo";
            this.buttonGPXTrkInfo.UseVisualStyleBackColor = true;
            this.buttonGPXTrkInfo.Click += new System.EventHandler(this.buttonGPXTrkInfo_Click);
            // 
            // buttonSrcGPXFile
            // 
            resources.ApplyResources(this.buttonSrcGPXFile, "buttonSrcGPXFile");
            this.buttonSrcGPXFile.Name = "buttonSrcGPXFile";
            this.buttonSrcGPXFile.UseVisualStyleBackColor = true;
            this.buttonSrcGPXFile.Click += new System.EventHandler(this.buttonSrcGPXFile_Click);
            // 
            // tabPagePht
            // 
            this.tabPagePht.BackColor = System.Drawing.Color.Transparent;
            this.tabPagePht.Controls.Add(this.listBoxSrcPhotoFiles);
            this.tabPagePht.Controls.Add(this.label13);
            this.tabPagePht.Controls.Add(this.textBox_photoInfo);
            this.tabPagePht.Controls.Add(this.buttonPhotoDetailSetting);
            resources.ApplyResources(this.tabPagePht, "tabPagePht");
            this.tabPagePht.Name = "tabPagePht";
            this.tabPagePht.UseVisualStyleBackColor = true;
            // 
            // listBoxSrcPhotoFiles
            // 
            resources.ApplyResources(this.listBoxSrcPhotoFiles, "listBoxSrcPhotoFiles");
            this.listBoxSrcPhotoFiles.FormattingEnabled = true;
            this.listBoxSrcPhotoFiles.Name = "listBoxSrcPhotoFiles";
            this.listBoxSrcPhotoFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxSrcPhotoFiles_SelectedIndexChanged);
            this.listBoxSrcPhotoFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxSrcFiles_MouseDown);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // imageListAppIcons
            // 
            this.imageListAppIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAppIcons.ImageStream")));
            this.imageListAppIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAppIcons.Images.SetKeyName(0, "01-refresh.png");
            this.imageListAppIcons.Images.SetKeyName(1, "02-redo.png");
            this.imageListAppIcons.Images.SetKeyName(2, "03-loopback.png");
            this.imageListAppIcons.Images.SetKeyName(3, "04-squiggle.png");
            this.imageListAppIcons.Images.SetKeyName(4, "05-shuffle.png");
            this.imageListAppIcons.Images.SetKeyName(5, "06-magnify.png");
            this.imageListAppIcons.Images.SetKeyName(6, "07-map-marker.png");
            this.imageListAppIcons.Images.SetKeyName(7, "08-chat.png");
            this.imageListAppIcons.Images.SetKeyName(8, "09-chat-2.png");
            this.imageListAppIcons.Images.SetKeyName(9, "10-medical.png");
            this.imageListAppIcons.Images.SetKeyName(10, "11-clock.png");
            this.imageListAppIcons.Images.SetKeyName(11, "12-eye.png");
            this.imageListAppIcons.Images.SetKeyName(12, "13-target.png");
            this.imageListAppIcons.Images.SetKeyName(13, "14-tag.png");
            this.imageListAppIcons.Images.SetKeyName(14, "15-tags.png");
            this.imageListAppIcons.Images.SetKeyName(15, "16-line-chart.png");
            this.imageListAppIcons.Images.SetKeyName(16, "17-bar-chart.png");
            this.imageListAppIcons.Images.SetKeyName(17, "18-envelope.png");
            this.imageListAppIcons.Images.SetKeyName(18, "19-gear.png");
            this.imageListAppIcons.Images.SetKeyName(19, "20-gear2.png");
            this.imageListAppIcons.Images.SetKeyName(20, "21-skull.png");
            this.imageListAppIcons.Images.SetKeyName(21, "22-skull-n-bones.png");
            this.imageListAppIcons.Images.SetKeyName(22, "23-bird.png");
            this.imageListAppIcons.Images.SetKeyName(23, "24-gift.png");
            this.imageListAppIcons.Images.SetKeyName(24, "25-weather.png");
            this.imageListAppIcons.Images.SetKeyName(25, "26-bandaid.png");
            this.imageListAppIcons.Images.SetKeyName(26, "27-planet.png");
            this.imageListAppIcons.Images.SetKeyName(27, "28-star.png");
            this.imageListAppIcons.Images.SetKeyName(28, "29-heart.png");
            this.imageListAppIcons.Images.SetKeyName(29, "30-key.png");
            this.imageListAppIcons.Images.SetKeyName(30, "31-ipod.png");
            this.imageListAppIcons.Images.SetKeyName(31, "32-iphone.png");
            this.imageListAppIcons.Images.SetKeyName(32, "33-cabinet.png");
            this.imageListAppIcons.Images.SetKeyName(33, "34-coffee.png");
            this.imageListAppIcons.Images.SetKeyName(34, "35-shopping.png");
            this.imageListAppIcons.Images.SetKeyName(35, "36-toolbox.png");
            this.imageListAppIcons.Images.SetKeyName(36, "37-suitcase.png");
            this.imageListAppIcons.Images.SetKeyName(37, "38-airplane.png");
            this.imageListAppIcons.Images.SetKeyName(38, "39-spraycan.png");
            this.imageListAppIcons.Images.SetKeyName(39, "40-inbox.png");
            this.imageListAppIcons.Images.SetKeyName(40, "41-picture-frame.png");
            this.imageListAppIcons.Images.SetKeyName(41, "42-photos.png");
            this.imageListAppIcons.Images.SetKeyName(42, "43-film-roll.png");
            this.imageListAppIcons.Images.SetKeyName(43, "44-shoebox.png");
            this.imageListAppIcons.Images.SetKeyName(44, "45-movie-1.png");
            this.imageListAppIcons.Images.SetKeyName(45, "46-movie-2.png");
            this.imageListAppIcons.Images.SetKeyName(46, "47-fuel.png");
            this.imageListAppIcons.Images.SetKeyName(47, "48-fork-and-knife.png");
            this.imageListAppIcons.Images.SetKeyName(48, "49-battery.png");
            this.imageListAppIcons.Images.SetKeyName(49, "50-beaker.png");
            this.imageListAppIcons.Images.SetKeyName(50, "51-outlet.png");
            this.imageListAppIcons.Images.SetKeyName(51, "52-pine-tree.png");
            this.imageListAppIcons.Images.SetKeyName(52, "53-house.png");
            this.imageListAppIcons.Images.SetKeyName(53, "54-lock.png");
            this.imageListAppIcons.Images.SetKeyName(54, "55-network.png");
            this.imageListAppIcons.Images.SetKeyName(55, "56-cloud.png");
            this.imageListAppIcons.Images.SetKeyName(56, "57-download.png");
            this.imageListAppIcons.Images.SetKeyName(57, "58-bookmark.png");
            this.imageListAppIcons.Images.SetKeyName(58, "59-flag.png");
            this.imageListAppIcons.Images.SetKeyName(59, "60-signpost.png");
            this.imageListAppIcons.Images.SetKeyName(60, "61-brightness.png");
            this.imageListAppIcons.Images.SetKeyName(61, "62-contrast.png");
            this.imageListAppIcons.Images.SetKeyName(62, "63-runner.png");
            this.imageListAppIcons.Images.SetKeyName(63, "64-zap.png");
            this.imageListAppIcons.Images.SetKeyName(64, "65-note.png");
            this.imageListAppIcons.Images.SetKeyName(65, "66-microphone.png");
            this.imageListAppIcons.Images.SetKeyName(66, "67-tshirt.png");
            this.imageListAppIcons.Images.SetKeyName(67, "68-paperclip.png");
            this.imageListAppIcons.Images.SetKeyName(68, "69-display.png");
            this.imageListAppIcons.Images.SetKeyName(69, "70-tv.png");
            this.imageListAppIcons.Images.SetKeyName(70, "71-compass.png");
            this.imageListAppIcons.Images.SetKeyName(71, "72-pin.png");
            this.imageListAppIcons.Images.SetKeyName(72, "73-radar.png");
            this.imageListAppIcons.Images.SetKeyName(73, "74-location.png");
            this.imageListAppIcons.Images.SetKeyName(74, "75-phone.png");
            this.imageListAppIcons.Images.SetKeyName(75, "76-baby.png");
            this.imageListAppIcons.Images.SetKeyName(76, "77-ekg.png");
            this.imageListAppIcons.Images.SetKeyName(77, "78-stopwatch.png");
            this.imageListAppIcons.Images.SetKeyName(78, "79-medical-bag.png");
            this.imageListAppIcons.Images.SetKeyName(79, "80-shopping-cart.png");
            this.imageListAppIcons.Images.SetKeyName(80, "81-dashboard.png");
            this.imageListAppIcons.Images.SetKeyName(81, "82-dog-paw.png");
            this.imageListAppIcons.Images.SetKeyName(82, "83-calendar.png");
            this.imageListAppIcons.Images.SetKeyName(83, "84-lightbulb.png");
            this.imageListAppIcons.Images.SetKeyName(84, "85-trophy.png");
            this.imageListAppIcons.Images.SetKeyName(85, "86-camera.png");
            this.imageListAppIcons.Images.SetKeyName(86, "87-wine-glass.png");
            this.imageListAppIcons.Images.SetKeyName(87, "88-beer-mug.png");
            this.imageListAppIcons.Images.SetKeyName(88, "89-dumbell.png");
            this.imageListAppIcons.Images.SetKeyName(89, "90-life-buoy.png");
            this.imageListAppIcons.Images.SetKeyName(90, "91-beaker-2.png");
            this.imageListAppIcons.Images.SetKeyName(91, "92-test-tube.png");
            this.imageListAppIcons.Images.SetKeyName(92, "93-thermometer.png");
            this.imageListAppIcons.Images.SetKeyName(93, "94-pill.png");
            this.imageListAppIcons.Images.SetKeyName(94, "95-equalizer.png");
            this.imageListAppIcons.Images.SetKeyName(95, "96-book.png");
            this.imageListAppIcons.Images.SetKeyName(96, "97-puzzle.png");
            this.imageListAppIcons.Images.SetKeyName(97, "98-palette.png");
            this.imageListAppIcons.Images.SetKeyName(98, "99-umbrella.png");
            this.imageListAppIcons.Images.SetKeyName(99, "100-coffee.png");
            this.imageListAppIcons.Images.SetKeyName(100, "101-gameplan.png");
            this.imageListAppIcons.Images.SetKeyName(101, "102-walk.png");
            this.imageListAppIcons.Images.SetKeyName(102, "103-map.png");
            this.imageListAppIcons.Images.SetKeyName(103, "104-index-cards.png");
            this.imageListAppIcons.Images.SetKeyName(104, "105-piano.png");
            this.imageListAppIcons.Images.SetKeyName(105, "106-sliders.png");
            this.imageListAppIcons.Images.SetKeyName(106, "107-widescreen.png");
            this.imageListAppIcons.Images.SetKeyName(107, "108-badge.png");
            this.imageListAppIcons.Images.SetKeyName(108, "109-chicken.png");
            this.imageListAppIcons.Images.SetKeyName(109, "110-bug.png");
            this.imageListAppIcons.Images.SetKeyName(110, "111-user.png");
            this.imageListAppIcons.Images.SetKeyName(111, "112-group.png");
            this.imageListAppIcons.Images.SetKeyName(112, "113-navigation.png");
            this.imageListAppIcons.Images.SetKeyName(113, "114-balloon.png");
            this.imageListAppIcons.Images.SetKeyName(114, "115-bow-and-arrow.png");
            this.imageListAppIcons.Images.SetKeyName(115, "116-controller.png");
            this.imageListAppIcons.Images.SetKeyName(116, "117-todo.png");
            this.imageListAppIcons.Images.SetKeyName(117, "118-coat-hanger.png");
            this.imageListAppIcons.Images.SetKeyName(118, "119-piggy-bank.png");
            this.imageListAppIcons.Images.SetKeyName(119, "120-headphones.png");
            this.imageListAppIcons.Images.SetKeyName(120, "121-landscape.png");
            this.imageListAppIcons.Images.SetKeyName(121, "122-stats.png");
            this.imageListAppIcons.Images.SetKeyName(122, "123-id-card.png");
            this.imageListAppIcons.Images.SetKeyName(123, "124-bullhorn.png");
            this.imageListAppIcons.Images.SetKeyName(124, "125-food.png");
            this.imageListAppIcons.Images.SetKeyName(125, "126-moon.png");
            this.imageListAppIcons.Images.SetKeyName(126, "127-sock.png");
            this.imageListAppIcons.Images.SetKeyName(127, "128-bone.png");
            this.imageListAppIcons.Images.SetKeyName(128, "129-golf.png");
            this.imageListAppIcons.Images.SetKeyName(129, "130-dice.png");
            this.imageListAppIcons.Images.SetKeyName(130, "131-tower.png");
            this.imageListAppIcons.Images.SetKeyName(131, "132-ghost.png");
            this.imageListAppIcons.Images.SetKeyName(132, "133-ufo.png");
            this.imageListAppIcons.Images.SetKeyName(133, "134-viking.png");
            this.imageListAppIcons.Images.SetKeyName(134, "135-hockeymask.png");
            this.imageListAppIcons.Images.SetKeyName(135, "136-tractor.png");
            this.imageListAppIcons.Images.SetKeyName(136, "137-presentation.png");
            this.imageListAppIcons.Images.SetKeyName(137, "138-scales.png");
            this.imageListAppIcons.Images.SetKeyName(138, "139-flags.png");
            this.imageListAppIcons.Images.SetKeyName(139, "140-gradhat.png");
            this.imageListAppIcons.Images.SetKeyName(140, "141-lamp.png");
            this.imageListAppIcons.Images.SetKeyName(141, "142-wine-bottle.png");
            this.imageListAppIcons.Images.SetKeyName(142, "143-liquor-bottle.png");
            this.imageListAppIcons.Images.SetKeyName(143, "144-martini.png");
            this.imageListAppIcons.Images.SetKeyName(144, "145-persondot.png");
            this.imageListAppIcons.Images.SetKeyName(145, "146-gavel.png");
            this.imageListAppIcons.Images.SetKeyName(146, "147-popsicle.png");
            this.imageListAppIcons.Images.SetKeyName(147, "148-doghouse.png");
            this.imageListAppIcons.Images.SetKeyName(148, "149-windmill.png");
            this.imageListAppIcons.Images.SetKeyName(149, "150-sailboat.png");
            this.imageListAppIcons.Images.SetKeyName(150, "151-telescope.png");
            this.imageListAppIcons.Images.SetKeyName(151, "152-rolodex.png");
            this.imageListAppIcons.Images.SetKeyName(152, "153-guitar.png");
            this.imageListAppIcons.Images.SetKeyName(153, "154-necktie.png");
            this.imageListAppIcons.Images.SetKeyName(154, "155-bowtie.png");
            this.imageListAppIcons.Images.SetKeyName(155, "156-controlpad.png");
            this.imageListAppIcons.Images.SetKeyName(156, "157-wrench.png");
            this.imageListAppIcons.Images.SetKeyName(157, "158-wrench-2.png");
            this.imageListAppIcons.Images.SetKeyName(158, "159-voicemail.png");
            this.imageListAppIcons.Images.SetKeyName(159, "160-voicemail-2.png");
            this.imageListAppIcons.Images.SetKeyName(160, "161-calculator.png");
            this.imageListAppIcons.Images.SetKeyName(161, "162-receipt.png");
            this.imageListAppIcons.Images.SetKeyName(162, "163-glasses-1.png");
            this.imageListAppIcons.Images.SetKeyName(163, "164-glasses-2.png");
            this.imageListAppIcons.Images.SetKeyName(164, "165-glasses-3.png");
            this.imageListAppIcons.Images.SetKeyName(165, "166-newspaper.png");
            this.imageListAppIcons.Images.SetKeyName(166, "167-upload-photo.png");
            this.imageListAppIcons.Images.SetKeyName(167, "168-upload-photo-2.png");
            this.imageListAppIcons.Images.SetKeyName(168, "169-8ball.png");
            this.imageListAppIcons.Images.SetKeyName(169, "170-butterfly.png");
            this.imageListAppIcons.Images.SetKeyName(170, "171-sun.png");
            this.imageListAppIcons.Images.SetKeyName(171, "172-pricetag.png");
            this.imageListAppIcons.Images.SetKeyName(172, "173-eyedropper.png");
            this.imageListAppIcons.Images.SetKeyName(173, "174-imac.png");
            this.imageListAppIcons.Images.SetKeyName(174, "175-macbook.png");
            this.imageListAppIcons.Images.SetKeyName(175, "176-ipad.png");
            this.imageListAppIcons.Images.SetKeyName(176, "177-building.png");
            this.imageListAppIcons.Images.SetKeyName(177, "178-city.png");
            this.imageListAppIcons.Images.SetKeyName(178, "179-notepad.png");
            this.imageListAppIcons.Images.SetKeyName(179, "180-stickynote.png");
            this.imageListAppIcons.Images.SetKeyName(180, "181-hammer.png");
            this.imageListAppIcons.Images.SetKeyName(181, "182-messenger-bag.png");
            this.imageListAppIcons.Images.SetKeyName(182, "183-genie-lamp.png");
            this.imageListAppIcons.Images.SetKeyName(183, "184-warning.png");
            this.imageListAppIcons.Images.SetKeyName(184, "185-printer.png");
            this.imageListAppIcons.Images.SetKeyName(185, "186-ruler.png");
            this.imageListAppIcons.Images.SetKeyName(186, "187-pencil.png");
            this.imageListAppIcons.Images.SetKeyName(187, "188-paint-roller.png");
            this.imageListAppIcons.Images.SetKeyName(188, "189-plant.png");
            this.imageListAppIcons.Images.SetKeyName(189, "190-bank.png");
            this.imageListAppIcons.Images.SetKeyName(190, "191-collection.png");
            this.imageListAppIcons.Images.SetKeyName(191, "192-credit-card.png");
            this.imageListAppIcons.Images.SetKeyName(192, "193-location-arrow.png");
            this.imageListAppIcons.Images.SetKeyName(193, "194-note-2.png");
            this.imageListAppIcons.Images.SetKeyName(194, "195-barcode.png");
            this.imageListAppIcons.Images.SetKeyName(195, "196-radiation.png");
            this.imageListAppIcons.Images.SetKeyName(196, "197-card-diamonds.png");
            this.imageListAppIcons.Images.SetKeyName(197, "198-card-spades.png");
            this.imageListAppIcons.Images.SetKeyName(198, "199-card-hearts.png");
            this.imageListAppIcons.Images.SetKeyName(199, "200-card-clubs.png");
            this.imageListAppIcons.Images.SetKeyName(200, "google_earth.ico");
            this.imageListAppIcons.Images.SetKeyName(201, "kml_file.ico");
            this.imageListAppIcons.Images.SetKeyName(202, "kmz_file.ico");
            // 
            // button_Drop
            // 
            this.button_Drop.AllowDrop = true;
            resources.ApplyResources(this.button_Drop, "button_Drop");
            this.button_Drop.Name = "button_Drop";
            this.toolTip1.SetToolTip(this.button_Drop, resources.GetString("button_Drop.ToolTip"));
            this.button_Drop.UseVisualStyleBackColor = true;
            this.button_Drop.DragDrop += new System.Windows.Forms.DragEventHandler(this.button_Drop_DragDrop);
            this.button_Drop.DragEnter += new System.Windows.Forms.DragEventHandler(this.button_Drop_DragEnter);
            // 
            // backgroundWorker_UploadingByFTP
            // 
            this.backgroundWorker_UploadingByFTP.WorkerReportsProgress = true;
            this.backgroundWorker_UploadingByFTP.WorkerSupportsCancellation = true;
            this.backgroundWorker_UploadingByFTP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_UploadingByFTP_DoWork);
            this.backgroundWorker_UploadingByFTP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_UploadingByFTP_RunWorkerCompleted);
            this.backgroundWorker_UploadingByFTP.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_UploadingByFTP_ProgressChanged);
            // 
            // buttonPreviewKml
            // 
            resources.ApplyResources(this.buttonPreviewKml, "buttonPreviewKml");
            this.buttonPreviewKml.Name = "buttonPreviewKml";
            this.toolTip1.SetToolTip(this.buttonPreviewKml, resources.GetString("buttonPreviewKml.ToolTip"));
            this.buttonPreviewKml.UseVisualStyleBackColor = true;
            this.buttonPreviewKml.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonModifyColorKml
            // 
            this.buttonModifyColorKml.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.buttonModifyColorKml, "buttonModifyColorKml");
            this.buttonModifyColorKml.Name = "buttonModifyColorKml";
            this.toolTip1.SetToolTip(this.buttonModifyColorKml, resources.GetString("buttonModifyColorKml.ToolTip"));
            this.buttonModifyColorKml.UseVisualStyleBackColor = true;
            this.buttonModifyColorKml.Click += new System.EventHandler(this.ModifyComment);
            // 
            // buttonModifyLargeKml
            // 
            resources.ApplyResources(this.buttonModifyLargeKml, "buttonModifyLargeKml");
            this.buttonModifyLargeKml.Name = "buttonModifyLargeKml";
            this.toolTip1.SetToolTip(this.buttonModifyLargeKml, resources.GetString("buttonModifyLargeKml.ToolTip"));
            this.buttonModifyLargeKml.UseVisualStyleBackColor = true;
            this.buttonModifyLargeKml.Click += new System.EventHandler(this.ModifyComment);
            // 
            // buttonModifyHorizontalLineKml
            // 
            resources.ApplyResources(this.buttonModifyHorizontalLineKml, "buttonModifyHorizontalLineKml");
            this.buttonModifyHorizontalLineKml.Name = "buttonModifyHorizontalLineKml";
            this.toolTip1.SetToolTip(this.buttonModifyHorizontalLineKml, resources.GetString("buttonModifyHorizontalLineKml.ToolTip"));
            this.buttonModifyHorizontalLineKml.UseVisualStyleBackColor = true;
            this.buttonModifyHorizontalLineKml.Click += new System.EventHandler(this.ModifyComment);
            // 
            // buttonModifyLinkKml
            // 
            resources.ApplyResources(this.buttonModifyLinkKml, "buttonModifyLinkKml");
            this.buttonModifyLinkKml.Name = "buttonModifyLinkKml";
            this.toolTip1.SetToolTip(this.buttonModifyLinkKml, resources.GetString("buttonModifyLinkKml.ToolTip"));
            this.buttonModifyLinkKml.UseVisualStyleBackColor = true;
            this.buttonModifyLinkKml.Click += new System.EventHandler(this.ModifyComment);
            // 
            // buttonModifySlantKml
            // 
            resources.ApplyResources(this.buttonModifySlantKml, "buttonModifySlantKml");
            this.buttonModifySlantKml.Name = "buttonModifySlantKml";
            this.toolTip1.SetToolTip(this.buttonModifySlantKml, resources.GetString("buttonModifySlantKml.ToolTip"));
            this.buttonModifySlantKml.UseVisualStyleBackColor = true;
            this.buttonModifySlantKml.Click += new System.EventHandler(this.ModifyComment);
            // 
            // buttonModifyItalicKml
            // 
            resources.ApplyResources(this.buttonModifyItalicKml, "buttonModifyItalicKml");
            this.buttonModifyItalicKml.Name = "buttonModifyItalicKml";
            this.toolTip1.SetToolTip(this.buttonModifyItalicKml, resources.GetString("buttonModifyItalicKml.ToolTip"));
            this.buttonModifyItalicKml.UseVisualStyleBackColor = true;
            this.buttonModifyItalicKml.Click += new System.EventHandler(this.ModifyComment);
            // 
            // buttonModifyUnderlineKml
            // 
            resources.ApplyResources(this.buttonModifyUnderlineKml, "buttonModifyUnderlineKml");
            this.buttonModifyUnderlineKml.Name = "buttonModifyUnderlineKml";
            this.toolTip1.SetToolTip(this.buttonModifyUnderlineKml, resources.GetString("buttonModifyUnderlineKml.ToolTip"));
            this.buttonModifyUnderlineKml.UseVisualStyleBackColor = true;
            this.buttonModifyUnderlineKml.Click += new System.EventHandler(this.ModifyComment);
            // 
            // buttonModifyBoldKml
            // 
            resources.ApplyResources(this.buttonModifyBoldKml, "buttonModifyBoldKml");
            this.buttonModifyBoldKml.Name = "buttonModifyBoldKml";
            this.toolTip1.SetToolTip(this.buttonModifyBoldKml, resources.GetString("buttonModifyBoldKml.ToolTip"));
            this.buttonModifyBoldKml.UseVisualStyleBackColor = true;
            this.buttonModifyBoldKml.Click += new System.EventHandler(this.ModifyComment);
            // 
            // textBoxGPXcomment
            // 
            resources.ApplyResources(this.textBoxGPXcomment, "textBoxGPXcomment");
            this.textBoxGPXcomment.Name = "textBoxGPXcomment";
            this.toolTip1.SetToolTip(this.textBoxGPXcomment, resources.GetString("textBoxGPXcomment.ToolTip"));
            this.textBoxGPXcomment.TextChanged += new System.EventHandler(this.textBoxCommentTextChanged);
            // 
            // textBoxGPXtitle
            // 
            resources.ApplyResources(this.textBoxGPXtitle, "textBoxGPXtitle");
            this.textBoxGPXtitle.Name = "textBoxGPXtitle";
            this.toolTip1.SetToolTip(this.textBoxGPXtitle, resources.GetString("textBoxGPXtitle.ToolTip"));
            this.textBoxGPXtitle.TextChanged += new System.EventHandler(this.textBoxTitleTextChanged);
            // 
            // button_EstimateAllPosition
            // 
            resources.ApplyResources(this.button_EstimateAllPosition, "button_EstimateAllPosition");
            this.button_EstimateAllPosition.Name = "button_EstimateAllPosition";
            this.toolTip1.SetToolTip(this.button_EstimateAllPosition, resources.GetString("button_EstimateAllPosition.ToolTip"));
            this.button_EstimateAllPosition.UseVisualStyleBackColor = true;
            this.button_EstimateAllPosition.Click += new System.EventHandler(this.button_EstimateAllPosition_Click);
            // 
            // radioButtonPhotoChangeSize
            // 
            resources.ApplyResources(this.radioButtonPhotoChangeSize, "radioButtonPhotoChangeSize");
            this.radioButtonPhotoChangeSize.Name = "radioButtonPhotoChangeSize";
            this.radioButtonPhotoChangeSize.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButtonPhotoChangeSize, resources.GetString("radioButtonPhotoChangeSize.ToolTip"));
            this.radioButtonPhotoChangeSize.UseVisualStyleBackColor = true;
            this.radioButtonPhotoChangeSize.CheckedChanged += new System.EventHandler(this.radioButtonPhotoSize_CheckedChanged);
            // 
            // radioButtonPhotoOriginalSize
            // 
            resources.ApplyResources(this.radioButtonPhotoOriginalSize, "radioButtonPhotoOriginalSize");
            this.radioButtonPhotoOriginalSize.Name = "radioButtonPhotoOriginalSize";
            this.radioButtonPhotoOriginalSize.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButtonPhotoOriginalSize, resources.GetString("radioButtonPhotoOriginalSize.ToolTip"));
            this.radioButtonPhotoOriginalSize.UseVisualStyleBackColor = true;
            this.radioButtonPhotoOriginalSize.CheckedChanged += new System.EventHandler(this.radioButtonPhotoSize_CheckedChanged);
            // 
            // radioButtonPhotoRotateByOrientation
            // 
            resources.ApplyResources(this.radioButtonPhotoRotateByOrientation, "radioButtonPhotoRotateByOrientation");
            this.radioButtonPhotoRotateByOrientation.Name = "radioButtonPhotoRotateByOrientation";
            this.radioButtonPhotoRotateByOrientation.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButtonPhotoRotateByOrientation, resources.GetString("radioButtonPhotoRotateByOrientation.ToolTip"));
            this.radioButtonPhotoRotateByOrientation.UseVisualStyleBackColor = true;
            this.radioButtonPhotoRotateByOrientation.CheckedChanged += new System.EventHandler(this.radioButtonPhotoSize_CheckedChanged);
            // 
            // radioButtonPhotoDontRotate
            // 
            resources.ApplyResources(this.radioButtonPhotoDontRotate, "radioButtonPhotoDontRotate");
            this.radioButtonPhotoDontRotate.Name = "radioButtonPhotoDontRotate";
            this.radioButtonPhotoDontRotate.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButtonPhotoDontRotate, resources.GetString("radioButtonPhotoDontRotate.ToolTip"));
            this.radioButtonPhotoDontRotate.UseVisualStyleBackColor = true;
            this.radioButtonPhotoDontRotate.CheckedChanged += new System.EventHandler(this.radioButtonPhotoSize_CheckedChanged);
            // 
            // button_login
            // 
            resources.ApplyResources(this.button_login, "button_login");
            this.button_login.Name = "button_login";
            this.toolTip1.SetToolTip(this.button_login, resources.GetString("button_login.ToolTip"));
            this.button_login.UseVisualStyleBackColor = true;
            this.button_login.Click += new System.EventHandler(this.button_login_Click);
            // 
            // buttonRunHtmlAndUpViaFtp
            // 
            resources.ApplyResources(this.buttonRunHtmlAndUpViaFtp, "buttonRunHtmlAndUpViaFtp");
            this.buttonRunHtmlAndUpViaFtp.ImageList = this.imageListAppIcon2;
            this.buttonRunHtmlAndUpViaFtp.Name = "buttonRunHtmlAndUpViaFtp";
            this.toolTip1.SetToolTip(this.buttonRunHtmlAndUpViaFtp, resources.GetString("buttonRunHtmlAndUpViaFtp.ToolTip"));
            this.buttonRunHtmlAndUpViaFtp.UseVisualStyleBackColor = true;
            this.buttonRunHtmlAndUpViaFtp.Click += new System.EventHandler(this.button_runandup_Click);
            // 
            // imageListAppIcon2
            // 
            this.imageListAppIcon2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageListAppIcon2, "imageListAppIcon2");
            this.imageListAppIcon2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabControlSetting
            // 
            resources.ApplyResources(this.tabControlSetting, "tabControlSetting");
            this.tabControlSetting.Controls.Add(this.tabPageSettingHTML);
            this.tabControlSetting.Controls.Add(this.tabPageSettingKML);
            this.tabControlSetting.Controls.Add(this.tabPageSettingStaticMap);
            this.tabControlSetting.Controls.Add(this.tabPageSettingGPX);
            this.tabControlSetting.Controls.Add(this.tabPageSettingPhoto);
            this.tabControlSetting.ImageList = this.imageListAppIcon2;
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedIndex = 0;
            this.tabControlSetting.SelectedIndexChanged += new System.EventHandler(this.tabControlOutput_SelectedIndexChanged);
            // 
            // tabPageSettingHTML
            // 
            this.tabPageSettingHTML.BackColor = System.Drawing.Color.Transparent;
            this.tabPageSettingHTML.Controls.Add(this.groupBox6);
            this.tabPageSettingHTML.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabPageSettingHTML, "tabPageSettingHTML");
            this.tabPageSettingHTML.Name = "tabPageSettingHTML";
            this.tabPageSettingHTML.UseVisualStyleBackColor = true;
            // 
            // tabPageSettingKML
            // 
            this.tabPageSettingKML.BackColor = System.Drawing.Color.Transparent;
            this.tabPageSettingKML.Controls.Add(this.groupBox5);
            this.tabPageSettingKML.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabPageSettingKML, "tabPageSettingKML");
            this.tabPageSettingKML.Name = "tabPageSettingKML";
            this.tabPageSettingKML.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.buttonPreviewKml);
            this.groupBox5.Controls.Add(this.buttonModifyColorKml);
            this.groupBox5.Controls.Add(this.buttonModifyLargeKml);
            this.groupBox5.Controls.Add(this.buttonModifyHorizontalLineKml);
            this.groupBox5.Controls.Add(this.buttonModifyLinkKml);
            this.groupBox5.Controls.Add(this.buttonModifySlantKml);
            this.groupBox5.Controls.Add(this.buttonModifyItalicKml);
            this.groupBox5.Controls.Add(this.buttonModifyUnderlineKml);
            this.groupBox5.Controls.Add(this.buttonModifyBoldKml);
            this.groupBox5.Controls.Add(this.textBoxKMLcomment);
            this.groupBox5.Controls.Add(this.textBoxKMLtitle);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // textBoxKMLcomment
            // 
            resources.ApplyResources(this.textBoxKMLcomment, "textBoxKMLcomment");
            this.textBoxKMLcomment.Name = "textBoxKMLcomment";
            this.textBoxKMLcomment.TextChanged += new System.EventHandler(this.textBoxCommentTextChanged);
            // 
            // textBoxKMLtitle
            // 
            resources.ApplyResources(this.textBoxKMLtitle, "textBoxKMLtitle");
            this.textBoxKMLtitle.Name = "textBoxKMLtitle";
            this.textBoxKMLtitle.TextChanged += new System.EventHandler(this.textBoxTitleTextChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.buttonDetailKml);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.trackBarOpacityKml);
            this.groupBox3.Controls.Add(this.trackBarLineThickness);
            this.groupBox3.Controls.Add(this.buttonColor);
            this.groupBox3.Controls.Add(this.pictureBoxKmlColor);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // buttonDetailKml
            // 
            resources.ApplyResources(this.buttonDetailKml, "buttonDetailKml");
            this.buttonDetailKml.Name = "buttonDetailKml";
            this.buttonDetailKml.UseVisualStyleBackColor = true;
            this.buttonDetailKml.Click += new System.EventHandler(this.buttonDetailKml_Click);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // trackBarLineThickness
            // 
            this.trackBarLineThickness.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.trackBarLineThickness, "trackBarLineThickness");
            this.trackBarLineThickness.Maximum = 16;
            this.trackBarLineThickness.Minimum = 1;
            this.trackBarLineThickness.Name = "trackBarLineThickness";
            this.trackBarLineThickness.Value = 1;
            this.trackBarLineThickness.Scroll += new System.EventHandler(this.trackBarLineThickness_Scroll);
            // 
            // buttonColor
            // 
            resources.ApplyResources(this.buttonColor, "buttonColor");
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // pictureBoxKmlColor
            // 
            this.pictureBoxKmlColor.BackColor = System.Drawing.Color.Red;
            this.pictureBoxKmlColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBoxKmlColor, "pictureBoxKmlColor");
            this.pictureBoxKmlColor.Name = "pictureBoxKmlColor";
            this.pictureBoxKmlColor.TabStop = false;
            // 
            // tabPageSettingStaticMap
            // 
            this.tabPageSettingStaticMap.BackColor = System.Drawing.Color.Transparent;
            this.tabPageSettingStaticMap.Controls.Add(this.buttonStaticMapDetail);
            this.tabPageSettingStaticMap.Controls.Add(this.comboBoxMapTypeStaticMap);
            this.tabPageSettingStaticMap.Controls.Add(this.buttonColorStaticMap);
            this.tabPageSettingStaticMap.Controls.Add(this.numericUpDownHeightStaticMap);
            this.tabPageSettingStaticMap.Controls.Add(this.pictureBoxColorStaticMap);
            this.tabPageSettingStaticMap.Controls.Add(this.numericUpDownWidthStaticMap);
            this.tabPageSettingStaticMap.Controls.Add(this.trackBarThicknessStaticMap);
            this.tabPageSettingStaticMap.Controls.Add(this.label42);
            this.tabPageSettingStaticMap.Controls.Add(this.trackBarOpacityStaticMap);
            this.tabPageSettingStaticMap.Controls.Add(this.label43);
            this.tabPageSettingStaticMap.Controls.Add(this.label47);
            this.tabPageSettingStaticMap.Controls.Add(this.label41);
            this.tabPageSettingStaticMap.Controls.Add(this.label46);
            this.tabPageSettingStaticMap.Controls.Add(this.label40);
            this.tabPageSettingStaticMap.Controls.Add(this.label49);
            this.tabPageSettingStaticMap.Controls.Add(this.label44);
            this.tabPageSettingStaticMap.Controls.Add(this.label45);
            resources.ApplyResources(this.tabPageSettingStaticMap, "tabPageSettingStaticMap");
            this.tabPageSettingStaticMap.Name = "tabPageSettingStaticMap";
            this.tabPageSettingStaticMap.UseVisualStyleBackColor = true;
            // 
            // buttonStaticMapDetail
            // 
            resources.ApplyResources(this.buttonStaticMapDetail, "buttonStaticMapDetail");
            this.buttonStaticMapDetail.Name = "buttonStaticMapDetail";
            this.buttonStaticMapDetail.UseVisualStyleBackColor = true;
            this.buttonStaticMapDetail.Click += new System.EventHandler(this.buttonStaticMapDetail_Click);
            // 
            // comboBoxMapTypeStaticMap
            // 
            this.comboBoxMapTypeStaticMap.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::trk2googlemaps.Properties.Settings.Default, "MapTypeOnStaicMap", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxMapTypeStaticMap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMapTypeStaticMap.FormattingEnabled = true;
            this.comboBoxMapTypeStaticMap.Items.AddRange(new object[] {
            resources.GetString("comboBoxMapTypeStaticMap.Items"),
            resources.GetString("comboBoxMapTypeStaticMap.Items1"),
            resources.GetString("comboBoxMapTypeStaticMap.Items2"),
            resources.GetString("comboBoxMapTypeStaticMap.Items3"),
            resources.GetString("comboBoxMapTypeStaticMap.Items4")});
            resources.ApplyResources(this.comboBoxMapTypeStaticMap, "comboBoxMapTypeStaticMap");
            this.comboBoxMapTypeStaticMap.Name = "comboBoxMapTypeStaticMap";
            this.comboBoxMapTypeStaticMap.Text = global::trk2googlemaps.Properties.Settings.Default.MapTypeOnStaicMap;
            // 
            // buttonColorStaticMap
            // 
            resources.ApplyResources(this.buttonColorStaticMap, "buttonColorStaticMap");
            this.buttonColorStaticMap.Name = "buttonColorStaticMap";
            this.buttonColorStaticMap.UseVisualStyleBackColor = true;
            this.buttonColorStaticMap.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // numericUpDownHeightStaticMap
            // 
            this.numericUpDownHeightStaticMap.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::trk2googlemaps.Properties.Settings.Default, "StaticMapHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDownHeightStaticMap, "numericUpDownHeightStaticMap");
            this.numericUpDownHeightStaticMap.Maximum = new decimal(new int[] {
            640,
            0,
            0,
            0});
            this.numericUpDownHeightStaticMap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHeightStaticMap.Name = "numericUpDownHeightStaticMap";
            this.numericUpDownHeightStaticMap.Value = global::trk2googlemaps.Properties.Settings.Default.StaticMapHeight;
            // 
            // pictureBoxColorStaticMap
            // 
            this.pictureBoxColorStaticMap.BackColor = System.Drawing.Color.Red;
            this.pictureBoxColorStaticMap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBoxColorStaticMap, "pictureBoxColorStaticMap");
            this.pictureBoxColorStaticMap.Name = "pictureBoxColorStaticMap";
            this.pictureBoxColorStaticMap.TabStop = false;
            // 
            // numericUpDownWidthStaticMap
            // 
            this.numericUpDownWidthStaticMap.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::trk2googlemaps.Properties.Settings.Default, "StaticMapWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDownWidthStaticMap, "numericUpDownWidthStaticMap");
            this.numericUpDownWidthStaticMap.Maximum = new decimal(new int[] {
            640,
            0,
            0,
            0});
            this.numericUpDownWidthStaticMap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWidthStaticMap.Name = "numericUpDownWidthStaticMap";
            this.numericUpDownWidthStaticMap.Value = global::trk2googlemaps.Properties.Settings.Default.StaticMapWidth;
            // 
            // trackBarThicknessStaticMap
            // 
            this.trackBarThicknessStaticMap.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.trackBarThicknessStaticMap, "trackBarThicknessStaticMap");
            this.trackBarThicknessStaticMap.Maximum = 16;
            this.trackBarThicknessStaticMap.Minimum = 1;
            this.trackBarThicknessStaticMap.Name = "trackBarThicknessStaticMap";
            this.trackBarThicknessStaticMap.Value = 1;
            this.trackBarThicknessStaticMap.Scroll += new System.EventHandler(this.trackBarThicknessStaticMap_Scroll);
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // trackBarOpacityStaticMap
            // 
            this.trackBarOpacityStaticMap.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.trackBarOpacityStaticMap, "trackBarOpacityStaticMap");
            this.trackBarOpacityStaticMap.Maximum = 100;
            this.trackBarOpacityStaticMap.Name = "trackBarOpacityStaticMap";
            this.trackBarOpacityStaticMap.Value = 100;
            this.trackBarOpacityStaticMap.Scroll += new System.EventHandler(this.trackBarOpacityStaticMap_Scroll);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // tabPageSettingGPX
            // 
            this.tabPageSettingGPX.BackColor = System.Drawing.Color.Transparent;
            this.tabPageSettingGPX.Controls.Add(this.groupBox15);
            this.tabPageSettingGPX.Controls.Add(this.groupBox14);
            this.tabPageSettingGPX.Controls.Add(this.label50);
            this.tabPageSettingGPX.Controls.Add(this.textBoxGPXcomment);
            this.tabPageSettingGPX.Controls.Add(this.textBoxGPXtitle);
            this.tabPageSettingGPX.Controls.Add(this.label19);
            resources.ApplyResources(this.tabPageSettingGPX, "tabPageSettingGPX");
            this.tabPageSettingGPX.Name = "tabPageSettingGPX";
            this.tabPageSettingGPX.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.checkBox_altitudeZero);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // checkBox_altitudeZero
            // 
            resources.ApplyResources(this.checkBox_altitudeZero, "checkBox_altitudeZero");
            this.checkBox_altitudeZero.Name = "checkBox_altitudeZero";
            this.checkBox_altitudeZero.UseVisualStyleBackColor = true;
            this.checkBox_altitudeZero.CheckedChanged += new System.EventHandler(this.MainPanelSettingsChanged);
            // 
            // groupBox14
            // 
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Controls.Add(this.textBox_privacyPosition);
            this.groupBox14.Controls.Add(this.button_setPrivacyPosition);
            this.groupBox14.Controls.Add(this.numericUpDown_privacy_radius);
            this.groupBox14.Controls.Add(this.label51);
            this.groupBox14.Controls.Add(this.label52);
            this.groupBox14.Controls.Add(this.checkBox_settingPosition);
            this.groupBox14.Controls.Add(this.checkBox_endpoint_privacy);
            this.groupBox14.Controls.Add(this.checkBox_startpoint_privacy);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // textBox_privacyPosition
            // 
            resources.ApplyResources(this.textBox_privacyPosition, "textBox_privacyPosition");
            this.textBox_privacyPosition.Name = "textBox_privacyPosition";
            this.textBox_privacyPosition.ReadOnly = true;
            // 
            // button_setPrivacyPosition
            // 
            resources.ApplyResources(this.button_setPrivacyPosition, "button_setPrivacyPosition");
            this.button_setPrivacyPosition.Name = "button_setPrivacyPosition";
            this.button_setPrivacyPosition.UseVisualStyleBackColor = true;
            this.button_setPrivacyPosition.Click += new System.EventHandler(this.button_setPrivacyPosition_Click);
            // 
            // numericUpDown_privacy_radius
            // 
            resources.ApplyResources(this.numericUpDown_privacy_radius, "numericUpDown_privacy_radius");
            this.numericUpDown_privacy_radius.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_privacy_radius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_privacy_radius.Name = "numericUpDown_privacy_radius";
            this.numericUpDown_privacy_radius.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_privacy_radius.ValueChanged += new System.EventHandler(this.MainPanelSettingsChanged);
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // checkBox_settingPosition
            // 
            resources.ApplyResources(this.checkBox_settingPosition, "checkBox_settingPosition");
            this.checkBox_settingPosition.Name = "checkBox_settingPosition";
            this.checkBox_settingPosition.UseVisualStyleBackColor = true;
            this.checkBox_settingPosition.CheckedChanged += new System.EventHandler(this.MainPanelSettingsChanged);
            // 
            // checkBox_endpoint_privacy
            // 
            resources.ApplyResources(this.checkBox_endpoint_privacy, "checkBox_endpoint_privacy");
            this.checkBox_endpoint_privacy.Name = "checkBox_endpoint_privacy";
            this.checkBox_endpoint_privacy.UseVisualStyleBackColor = true;
            this.checkBox_endpoint_privacy.CheckedChanged += new System.EventHandler(this.MainPanelSettingsChanged);
            // 
            // checkBox_startpoint_privacy
            // 
            resources.ApplyResources(this.checkBox_startpoint_privacy, "checkBox_startpoint_privacy");
            this.checkBox_startpoint_privacy.Name = "checkBox_startpoint_privacy";
            this.checkBox_startpoint_privacy.UseVisualStyleBackColor = true;
            this.checkBox_startpoint_privacy.CheckedChanged += new System.EventHandler(this.MainPanelSettingsChanged);
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // tabPageSettingPhoto
            // 
            this.tabPageSettingPhoto.BackColor = System.Drawing.Color.Transparent;
            this.tabPageSettingPhoto.Controls.Add(this.buttonPhotoDetailSetting2);
            this.tabPageSettingPhoto.Controls.Add(this.groupBox19);
            this.tabPageSettingPhoto.Controls.Add(this.groupBox17);
            this.tabPageSettingPhoto.Controls.Add(this.groupBox18);
            this.tabPageSettingPhoto.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.tabPageSettingPhoto, "tabPageSettingPhoto");
            this.tabPageSettingPhoto.Name = "tabPageSettingPhoto";
            this.tabPageSettingPhoto.UseVisualStyleBackColor = true;
            // 
            // buttonPhotoDetailSetting2
            // 
            resources.ApplyResources(this.buttonPhotoDetailSetting2, "buttonPhotoDetailSetting2");
            this.buttonPhotoDetailSetting2.Name = "buttonPhotoDetailSetting2";
            this.buttonPhotoDetailSetting2.UseVisualStyleBackColor = true;
            this.buttonPhotoDetailSetting2.Click += new System.EventHandler(this.buttonPhoto_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.comboBoxPhotoAspectRatio);
            this.groupBox19.Controls.Add(this.label58);
            this.groupBox19.Controls.Add(this.label59);
            this.groupBox19.Controls.Add(this.label57);
            this.groupBox19.Controls.Add(this.numericUpDownPhotoHeight);
            this.groupBox19.Controls.Add(this.numericUpDownPhotoWidth);
            this.groupBox19.Controls.Add(this.radioButtonPhotoChangeSize);
            this.groupBox19.Controls.Add(this.radioButtonPhotoOriginalSize);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // comboBoxPhotoAspectRatio
            // 
            this.comboBoxPhotoAspectRatio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPhotoAspectRatio.FormattingEnabled = true;
            this.comboBoxPhotoAspectRatio.Items.AddRange(new object[] {
            resources.GetString("comboBoxPhotoAspectRatio.Items"),
            resources.GetString("comboBoxPhotoAspectRatio.Items1"),
            resources.GetString("comboBoxPhotoAspectRatio.Items2"),
            resources.GetString("comboBoxPhotoAspectRatio.Items3")});
            resources.ApplyResources(this.comboBoxPhotoAspectRatio, "comboBoxPhotoAspectRatio");
            this.comboBoxPhotoAspectRatio.Name = "comboBoxPhotoAspectRatio";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // numericUpDownPhotoHeight
            // 
            resources.ApplyResources(this.numericUpDownPhotoHeight, "numericUpDownPhotoHeight");
            this.numericUpDownPhotoHeight.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numericUpDownPhotoHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPhotoHeight.Name = "numericUpDownPhotoHeight";
            this.numericUpDownPhotoHeight.Value = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.numericUpDownPhotoHeight.ValueChanged += new System.EventHandler(this.numericUpDownPhoto_ValueChanged);
            // 
            // numericUpDownPhotoWidth
            // 
            resources.ApplyResources(this.numericUpDownPhotoWidth, "numericUpDownPhotoWidth");
            this.numericUpDownPhotoWidth.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numericUpDownPhotoWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPhotoWidth.Name = "numericUpDownPhotoWidth";
            this.numericUpDownPhotoWidth.Value = new decimal(new int[] {
            640,
            0,
            0,
            0});
            this.numericUpDownPhotoWidth.ValueChanged += new System.EventHandler(this.numericUpDownPhoto_ValueChanged);
            // 
            // groupBox17
            // 
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Controls.Add(this.label54);
            this.groupBox17.Controls.Add(this.label56);
            this.groupBox17.Controls.Add(this.textBoxCopyright);
            this.groupBox17.Controls.Add(this.textBoxArtist);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // textBoxCopyright
            // 
            resources.ApplyResources(this.textBoxCopyright, "textBoxCopyright");
            this.textBoxCopyright.Name = "textBoxCopyright";
            this.textBoxCopyright.TextChanged += new System.EventHandler(this.textBoxExifInfo_TextChanged);
            // 
            // textBoxArtist
            // 
            resources.ApplyResources(this.textBoxArtist, "textBoxArtist");
            this.textBoxArtist.Name = "textBoxArtist";
            this.textBoxArtist.TextChanged += new System.EventHandler(this.textBoxExifInfo_TextChanged);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioButtonPhotoRotateByOrientation);
            this.groupBox18.Controls.Add(this.radioButtonPhotoDontRotate);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.button_EstimateAllPosition);
            this.groupBox9.Controls.Add(this.label53);
            this.groupBox9.Controls.Add(this.comboBox_PlusMinus);
            this.groupBox9.Controls.Add(this.numericUpDown_DifferenceCameraAndGPSDevice);
            this.groupBox9.Controls.Add(this.label55);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // comboBox_PlusMinus
            // 
            resources.ApplyResources(this.comboBox_PlusMinus, "comboBox_PlusMinus");
            this.comboBox_PlusMinus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PlusMinus.FormattingEnabled = true;
            this.comboBox_PlusMinus.Items.AddRange(new object[] {
            resources.GetString("comboBox_PlusMinus.Items"),
            resources.GetString("comboBox_PlusMinus.Items1")});
            this.comboBox_PlusMinus.Name = "comboBox_PlusMinus";
            // 
            // numericUpDown_DifferenceCameraAndGPSDevice
            // 
            resources.ApplyResources(this.numericUpDown_DifferenceCameraAndGPSDevice, "numericUpDown_DifferenceCameraAndGPSDevice");
            this.numericUpDown_DifferenceCameraAndGPSDevice.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDown_DifferenceCameraAndGPSDevice.Name = "numericUpDown_DifferenceCameraAndGPSDevice";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // checkBox_run_ge
            // 
            resources.ApplyResources(this.checkBox_run_ge, "checkBox_run_ge");
            this.checkBox_run_ge.Checked = true;
            this.checkBox_run_ge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_run_ge.Name = "checkBox_run_ge";
            this.checkBox_run_ge.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // comboBox_altitudeMode
            // 
            this.comboBox_altitudeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_altitudeMode.FormattingEnabled = true;
            this.comboBox_altitudeMode.Items.AddRange(new object[] {
            resources.GetString("comboBox_altitudeMode.Items"),
            resources.GetString("comboBox_altitudeMode.Items1")});
            resources.ApplyResources(this.comboBox_altitudeMode, "comboBox_altitudeMode");
            this.comboBox_altitudeMode.Name = "comboBox_altitudeMode";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // trackBar_opacity
            // 
            resources.ApplyResources(this.trackBar_opacity, "trackBar_opacity");
            this.trackBar_opacity.Maximum = 100;
            this.trackBar_opacity.Name = "trackBar_opacity";
            this.trackBar_opacity.Value = 100;
            // 
            // trackBar_lineweight
            // 
            resources.ApplyResources(this.trackBar_lineweight, "trackBar_lineweight");
            this.trackBar_lineweight.Maximum = 16;
            this.trackBar_lineweight.Minimum = 1;
            this.trackBar_lineweight.Name = "trackBar_lineweight";
            this.trackBar_lineweight.Value = 1;
            // 
            // radioButton_linepattern2
            // 
            resources.ApplyResources(this.radioButton_linepattern2, "radioButton_linepattern2");
            this.radioButton_linepattern2.Name = "radioButton_linepattern2";
            this.radioButton_linepattern2.UseVisualStyleBackColor = true;
            // 
            // radioButton_linepattern1
            // 
            resources.ApplyResources(this.radioButton_linepattern1, "radioButton_linepattern1");
            this.radioButton_linepattern1.Checked = true;
            this.radioButton_linepattern1.Name = "radioButton_linepattern1";
            this.radioButton_linepattern1.TabStop = true;
            this.radioButton_linepattern1.UseVisualStyleBackColor = true;
            // 
            // button_color
            // 
            resources.ApplyResources(this.button_color, "button_color");
            this.button_color.Name = "button_color";
            this.button_color.UseVisualStyleBackColor = true;
            // 
            // pictureBox_color
            // 
            this.pictureBox_color.BackColor = System.Drawing.Color.Red;
            this.pictureBox_color.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox_color, "pictureBox_color");
            this.pictureBox_color.Name = "pictureBox_color";
            this.pictureBox_color.TabStop = false;
            // 
            // radioButton_kmz
            // 
            resources.ApplyResources(this.radioButton_kmz, "radioButton_kmz");
            this.radioButton_kmz.Name = "radioButton_kmz";
            this.radioButton_kmz.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // radioButton_kml
            // 
            resources.ApplyResources(this.radioButton_kml, "radioButton_kml");
            this.radioButton_kml.Checked = true;
            this.radioButton_kml.Name = "radioButton_kml";
            this.radioButton_kml.TabStop = true;
            this.radioButton_kml.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // webBrowser
            // 
            resources.ApplyResources(this.webBrowser, "webBrowser");
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 27);
            this.webBrowser.Name = "webBrowser";
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.pictureBoxMap);
            this.groupBox8.Controls.Add(this.trackBarMapLevel);
            this.groupBox8.Controls.Add(this.tabControlInfo);
            this.groupBox8.Controls.Add(this.listViewInfo);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // pictureBoxMap
            // 
            resources.ApplyResources(this.pictureBoxMap, "pictureBoxMap");
            this.pictureBoxMap.Name = "pictureBoxMap";
            this.pictureBoxMap.TabStop = false;
            // 
            // trackBarMapLevel
            // 
            resources.ApplyResources(this.trackBarMapLevel, "trackBarMapLevel");
            this.trackBarMapLevel.Maximum = 18;
            this.trackBarMapLevel.Minimum = 1;
            this.trackBarMapLevel.Name = "trackBarMapLevel";
            this.trackBarMapLevel.Value = 12;
            this.trackBarMapLevel.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // tabControlInfo
            // 
            resources.ApplyResources(this.tabControlInfo, "tabControlInfo");
            this.tabControlInfo.Controls.Add(this.tabPageInfoWeb);
            this.tabControlInfo.Controls.Add(this.tabPageInfoPhoto);
            this.tabControlInfo.Controls.Add(this.tabPageTrackPoints);
            this.tabControlInfo.Controls.Add(this.tabPageGraph);
            this.tabControlInfo.Controls.Add(this.tabPageStreetView);
            this.tabControlInfo.ImageList = this.imageListAppIcons;
            this.tabControlInfo.Name = "tabControlInfo";
            this.tabControlInfo.SelectedIndex = 0;
            this.tabControlInfo.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPageInfoWeb
            // 
            this.tabPageInfoWeb.Controls.Add(this.webBrowser);
            resources.ApplyResources(this.tabPageInfoWeb, "tabPageInfoWeb");
            this.tabPageInfoWeb.Name = "tabPageInfoWeb";
            this.tabPageInfoWeb.UseVisualStyleBackColor = true;
            // 
            // tabPageInfoPhoto
            // 
            this.tabPageInfoPhoto.Controls.Add(this.pictureBoxInfo);
            resources.ApplyResources(this.tabPageInfoPhoto, "tabPageInfoPhoto");
            this.tabPageInfoPhoto.Name = "tabPageInfoPhoto";
            this.tabPageInfoPhoto.UseVisualStyleBackColor = true;
            // 
            // pictureBoxInfo
            // 
            resources.ApplyResources(this.pictureBoxInfo, "pictureBoxInfo");
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.TabStop = false;
            this.pictureBoxInfo.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBoxInfo_LoadCompleted);
            // 
            // tabPageTrackPoints
            // 
            this.tabPageTrackPoints.Controls.Add(this.progressBarPointList);
            this.tabPageTrackPoints.Controls.Add(this.buttonSaveCSV);
            this.tabPageTrackPoints.Controls.Add(this.listViewTrackInfo);
            resources.ApplyResources(this.tabPageTrackPoints, "tabPageTrackPoints");
            this.tabPageTrackPoints.Name = "tabPageTrackPoints";
            this.tabPageTrackPoints.UseVisualStyleBackColor = true;
            // 
            // progressBarPointList
            // 
            resources.ApplyResources(this.progressBarPointList, "progressBarPointList");
            this.progressBarPointList.Name = "progressBarPointList";
            // 
            // buttonSaveCSV
            // 
            resources.ApplyResources(this.buttonSaveCSV, "buttonSaveCSV");
            this.buttonSaveCSV.Name = "buttonSaveCSV";
            this.buttonSaveCSV.UseVisualStyleBackColor = true;
            this.buttonSaveCSV.Click += new System.EventHandler(this.buttonSaveCSV_Click);
            // 
            // listViewTrackInfo
            // 
            resources.ApplyResources(this.listViewTrackInfo, "listViewTrackInfo");
            this.listViewTrackInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.listViewTrackInfo.FullRowSelect = true;
            this.listViewTrackInfo.GridLines = true;
            this.listViewTrackInfo.HideSelection = false;
            this.listViewTrackInfo.MultiSelect = false;
            this.listViewTrackInfo.Name = "listViewTrackInfo";
            this.listViewTrackInfo.UseCompatibleStateImageBehavior = false;
            this.listViewTrackInfo.View = System.Windows.Forms.View.Details;
            this.listViewTrackInfo.SelectedIndexChanged += new System.EventHandler(this.listViewTrackInfo_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // columnHeader8
            // 
            resources.ApplyResources(this.columnHeader8, "columnHeader8");
            // 
            // columnHeader9
            // 
            resources.ApplyResources(this.columnHeader9, "columnHeader9");
            // 
            // columnHeader10
            // 
            resources.ApplyResources(this.columnHeader10, "columnHeader10");
            // 
            // columnHeader11
            // 
            resources.ApplyResources(this.columnHeader11, "columnHeader11");
            // 
            // columnHeader12
            // 
            resources.ApplyResources(this.columnHeader12, "columnHeader12");
            // 
            // columnHeader13
            // 
            resources.ApplyResources(this.columnHeader13, "columnHeader13");
            // 
            // tabPageGraph
            // 
            this.tabPageGraph.Controls.Add(this.comboBoxGraphType);
            this.tabPageGraph.Controls.Add(this.zedGraphControl1);
            resources.ApplyResources(this.tabPageGraph, "tabPageGraph");
            this.tabPageGraph.Name = "tabPageGraph";
            this.tabPageGraph.UseVisualStyleBackColor = true;
            // 
            // comboBoxGraphType
            // 
            this.comboBoxGraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGraphType.FormattingEnabled = true;
            this.comboBoxGraphType.Items.AddRange(new object[] {
            resources.GetString("comboBoxGraphType.Items"),
            resources.GetString("comboBoxGraphType.Items1"),
            resources.GetString("comboBoxGraphType.Items2"),
            resources.GetString("comboBoxGraphType.Items3"),
            resources.GetString("comboBoxGraphType.Items4")});
            resources.ApplyResources(this.comboBoxGraphType, "comboBoxGraphType");
            this.comboBoxGraphType.Name = "comboBoxGraphType";
            this.comboBoxGraphType.SelectedIndexChanged += new System.EventHandler(this.comboBoxGraphType_SelectedIndexChanged);
            // 
            // zedGraphControl1
            // 
            resources.ApplyResources(this.zedGraphControl1, "zedGraphControl1");
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            // 
            // tabPageStreetView
            // 
            this.tabPageStreetView.Controls.Add(this.webBrowserForSV);
            resources.ApplyResources(this.tabPageStreetView, "tabPageStreetView");
            this.tabPageStreetView.Name = "tabPageStreetView";
            this.tabPageStreetView.UseVisualStyleBackColor = true;
            // 
            // webBrowserForSV
            // 
            resources.ApplyResources(this.webBrowserForSV, "webBrowserForSV");
            this.webBrowserForSV.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserForSV.Name = "webBrowserForSV";
            // 
            // listViewInfo
            // 
            resources.ApplyResources(this.listViewInfo, "listViewInfo");
            this.listViewInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewInfo.FullRowSelect = true;
            this.listViewInfo.GridLines = true;
            this.listViewInfo.LargeImageList = this.imageListIcon;
            this.listViewInfo.Name = "listViewInfo";
            this.listViewInfo.SmallImageList = this.imageListIcon;
            this.listViewInfo.StateImageList = this.imageListIcon;
            this.listViewInfo.UseCompatibleStateImageBehavior = false;
            this.listViewInfo.View = System.Windows.Forms.View.Details;
            this.listViewInfo.SelectedIndexChanged += new System.EventHandler(this.listViewInfo_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // imageListIcon
            // 
            this.imageListIcon.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListIcon, "imageListIcon");
            this.imageListIcon.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Name = "label30";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // linkLabel2
            // 
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.trackBar1, "trackBar1");
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Value = 100;
            // 
            // trackBar2
            // 
            this.trackBar2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.trackBar2, "trackBar2");
            this.trackBar2.Maximum = 16;
            this.trackBar2.Minimum = 1;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Value = 1;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Checked = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Red;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // backgroundWorkerShowTrackInfo
            // 
            this.backgroundWorkerShowTrackInfo.WorkerReportsProgress = true;
            this.backgroundWorkerShowTrackInfo.WorkerSupportsCancellation = true;
            this.backgroundWorkerShowTrackInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerShowTrackInfo_DoWork);
            this.backgroundWorkerShowTrackInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerShowTrackInfo_RunWorkerCompleted);
            this.backgroundWorkerShowTrackInfo.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerShowTrackInfo_ProgressChanged);
            // 
            // backgroundWorkerAnalyzeTrack
            // 
            this.backgroundWorkerAnalyzeTrack.WorkerReportsProgress = true;
            this.backgroundWorkerAnalyzeTrack.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerAnalyzeTrack_DoWork);
            this.backgroundWorkerAnalyzeTrack.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerAnalyzeTrack_RunWorkerCompleted);
            this.backgroundWorkerAnalyzeTrack.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerAnalyzeTrack_ProgressChanged);
            // 
            // backgroundWorkerAnalyzeGPX
            // 
            this.backgroundWorkerAnalyzeGPX.WorkerReportsProgress = true;
            this.backgroundWorkerAnalyzeGPX.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerAnalyzeGPX_DoWork);
            this.backgroundWorkerAnalyzeGPX.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerAnalyzeGPX_RunWorkerCompleted);
            this.backgroundWorkerAnalyzeGPX.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerAnalyzeGPX_ProgressChanged);
            // 
            // backgroundWorkerPreProcessLog
            // 
            this.backgroundWorkerPreProcessLog.WorkerReportsProgress = true;
            this.backgroundWorkerPreProcessLog.WorkerSupportsCancellation = true;
            this.backgroundWorkerPreProcessLog.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPreProcessLog_DoWork);
            this.backgroundWorkerPreProcessLog.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPreProcessLog_RunWorkerCompleted);
            this.backgroundWorkerPreProcessLog.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerPreProcessLog_ProgressChanged);
            // 
            // timerBatchT2g
            // 
            this.timerBatchT2g.Tick += new System.EventHandler(this.timerBatchT2g_Tick);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Checked = true;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // backgroundWorkerPhoto
            // 
            this.backgroundWorkerPhoto.WorkerReportsProgress = true;
            this.backgroundWorkerPhoto.WorkerSupportsCancellation = true;
            this.backgroundWorkerPhoto.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPhoto_DoWork);
            this.backgroundWorkerPhoto.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPhoto_RunWorkerCompleted);
            this.backgroundWorkerPhoto.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerPhoto_ProgressChanged);
            // 
            // backgroundWorkerWaypointInfo
            // 
            this.backgroundWorkerWaypointInfo.WorkerSupportsCancellation = true;
            this.backgroundWorkerWaypointInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerWaypointInfo_DoWork);
            this.backgroundWorkerWaypointInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerWaypointInfo_RunWorkerCompleted);
            // 
            // timerDelayExec
            // 
            this.timerDelayExec.Tick += new System.EventHandler(this.timerDelayExec_Tick);
            // 
            // tabControlWizard
            // 
            resources.ApplyResources(this.tabControlWizard, "tabControlWizard");
            this.tabControlWizard.Controls.Add(this.tabPageTopInput);
            this.tabControlWizard.Controls.Add(this.tabPageTopRightArrow1);
            this.tabControlWizard.Controls.Add(this.tabPageTopSelectType);
            this.tabControlWizard.Controls.Add(this.tabPageTopRightArrow2);
            this.tabControlWizard.Controls.Add(this.tabPageTopSettings);
            this.tabControlWizard.Controls.Add(this.tabPageTopRightArrow3);
            this.tabControlWizard.Controls.Add(this.tabPageTopOutput);
            this.tabControlWizard.ImageList = this.imageListAppIcons;
            this.tabControlWizard.Name = "tabControlWizard";
            this.tabControlWizard.SelectedIndex = 0;
            this.tabControlWizard.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageTopInput
            // 
            this.tabPageTopInput.Controls.Add(this.buttonNextInput);
            this.tabPageTopInput.Controls.Add(this.groupBox20);
            this.tabPageTopInput.Controls.Add(this.groupBox2);
            this.tabPageTopInput.Controls.Add(this.linkLabelSupportFormat);
            this.tabPageTopInput.Controls.Add(this.tabControlInput);
            resources.ApplyResources(this.tabPageTopInput, "tabPageTopInput");
            this.tabPageTopInput.Name = "tabPageTopInput";
            this.tabPageTopInput.UseVisualStyleBackColor = true;
            // 
            // buttonNextInput
            // 
            resources.ApplyResources(this.buttonNextInput, "buttonNextInput");
            this.buttonNextInput.ImageList = this.imageListAppIcon2;
            this.buttonNextInput.Name = "buttonNextInput";
            this.buttonNextInput.UseVisualStyleBackColor = true;
            this.buttonNextInput.Click += new System.EventHandler(this.buttonNextOrPrev_Click);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.button_Drop);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonAcquireFromCOM);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tabPageTopRightArrow1
            // 
            resources.ApplyResources(this.tabPageTopRightArrow1, "tabPageTopRightArrow1");
            this.tabPageTopRightArrow1.Name = "tabPageTopRightArrow1";
            this.tabPageTopRightArrow1.UseVisualStyleBackColor = true;
            // 
            // tabPageTopSelectType
            // 
            this.tabPageTopSelectType.Controls.Add(this.label62);
            this.tabPageTopSelectType.Controls.Add(this.buttonPrevSelectType);
            this.tabPageTopSelectType.Controls.Add(this.buttonNextSelectType);
            this.tabPageTopSelectType.Controls.Add(this.radioButtonExportPhoto);
            this.tabPageTopSelectType.Controls.Add(this.radioButtonExportGPX);
            this.tabPageTopSelectType.Controls.Add(this.radioButtonExportStaticMap);
            this.tabPageTopSelectType.Controls.Add(this.radioButtonExportKML);
            this.tabPageTopSelectType.Controls.Add(this.radioButtonExportHTML);
            resources.ApplyResources(this.tabPageTopSelectType, "tabPageTopSelectType");
            this.tabPageTopSelectType.Name = "tabPageTopSelectType";
            this.tabPageTopSelectType.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // buttonPrevSelectType
            // 
            resources.ApplyResources(this.buttonPrevSelectType, "buttonPrevSelectType");
            this.buttonPrevSelectType.ImageList = this.imageListAppIcon2;
            this.buttonPrevSelectType.Name = "buttonPrevSelectType";
            this.buttonPrevSelectType.UseVisualStyleBackColor = true;
            this.buttonPrevSelectType.Click += new System.EventHandler(this.buttonNextOrPrev_Click);
            // 
            // buttonNextSelectType
            // 
            resources.ApplyResources(this.buttonNextSelectType, "buttonNextSelectType");
            this.buttonNextSelectType.ImageList = this.imageListAppIcon2;
            this.buttonNextSelectType.Name = "buttonNextSelectType";
            this.buttonNextSelectType.UseVisualStyleBackColor = true;
            this.buttonNextSelectType.Click += new System.EventHandler(this.buttonNextOrPrev_Click);
            // 
            // radioButtonExportPhoto
            // 
            resources.ApplyResources(this.radioButtonExportPhoto, "radioButtonExportPhoto");
            this.radioButtonExportPhoto.Checked = true;
            this.radioButtonExportPhoto.ImageList = this.imageListAppIcon2;
            this.radioButtonExportPhoto.Name = "radioButtonExportPhoto";
            this.radioButtonExportPhoto.TabStop = true;
            this.radioButtonExportPhoto.UseVisualStyleBackColor = true;
            this.radioButtonExportPhoto.CheckedChanged += new System.EventHandler(this.radioButtonExportType_CheckedChanged);
            // 
            // radioButtonExportGPX
            // 
            resources.ApplyResources(this.radioButtonExportGPX, "radioButtonExportGPX");
            this.radioButtonExportGPX.ImageList = this.imageListAppIcon2;
            this.radioButtonExportGPX.Name = "radioButtonExportGPX";
            this.radioButtonExportGPX.UseVisualStyleBackColor = true;
            this.radioButtonExportGPX.CheckedChanged += new System.EventHandler(this.radioButtonExportType_CheckedChanged);
            // 
            // radioButtonExportStaticMap
            // 
            resources.ApplyResources(this.radioButtonExportStaticMap, "radioButtonExportStaticMap");
            this.radioButtonExportStaticMap.ImageList = this.imageListAppIcon2;
            this.radioButtonExportStaticMap.Name = "radioButtonExportStaticMap";
            this.radioButtonExportStaticMap.UseVisualStyleBackColor = true;
            this.radioButtonExportStaticMap.CheckedChanged += new System.EventHandler(this.radioButtonExportType_CheckedChanged);
            // 
            // radioButtonExportKML
            // 
            resources.ApplyResources(this.radioButtonExportKML, "radioButtonExportKML");
            this.radioButtonExportKML.ImageList = this.imageListAppIcon2;
            this.radioButtonExportKML.Name = "radioButtonExportKML";
            this.radioButtonExportKML.UseVisualStyleBackColor = true;
            this.radioButtonExportKML.CheckedChanged += new System.EventHandler(this.radioButtonExportType_CheckedChanged);
            // 
            // radioButtonExportHTML
            // 
            resources.ApplyResources(this.radioButtonExportHTML, "radioButtonExportHTML");
            this.radioButtonExportHTML.ImageList = this.imageListAppIcon2;
            this.radioButtonExportHTML.Name = "radioButtonExportHTML";
            this.radioButtonExportHTML.UseVisualStyleBackColor = true;
            this.radioButtonExportHTML.CheckedChanged += new System.EventHandler(this.radioButtonExportType_CheckedChanged);
            // 
            // tabPageTopRightArrow2
            // 
            resources.ApplyResources(this.tabPageTopRightArrow2, "tabPageTopRightArrow2");
            this.tabPageTopRightArrow2.Name = "tabPageTopRightArrow2";
            this.tabPageTopRightArrow2.UseVisualStyleBackColor = true;
            // 
            // tabPageTopSettings
            // 
            this.tabPageTopSettings.Controls.Add(this.buttonPrev);
            this.tabPageTopSettings.Controls.Add(this.buttonNext);
            this.tabPageTopSettings.Controls.Add(this.tabControlSetting);
            resources.ApplyResources(this.tabPageTopSettings, "tabPageTopSettings");
            this.tabPageTopSettings.Name = "tabPageTopSettings";
            this.tabPageTopSettings.UseVisualStyleBackColor = true;
            // 
            // buttonPrev
            // 
            resources.ApplyResources(this.buttonPrev, "buttonPrev");
            this.buttonPrev.ImageList = this.imageListAppIcon2;
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonNextOrPrev_Click);
            // 
            // buttonNext
            // 
            resources.ApplyResources(this.buttonNext, "buttonNext");
            this.buttonNext.ImageList = this.imageListAppIcon2;
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNextOrPrev_Click);
            // 
            // tabPageTopRightArrow3
            // 
            resources.ApplyResources(this.tabPageTopRightArrow3, "tabPageTopRightArrow3");
            this.tabPageTopRightArrow3.Name = "tabPageTopRightArrow3";
            this.tabPageTopRightArrow3.UseVisualStyleBackColor = true;
            // 
            // tabPageTopOutput
            // 
            this.tabPageTopOutput.Controls.Add(this.buttonPrevOutput);
            this.tabPageTopOutput.Controls.Add(this.tabControlOutput);
            resources.ApplyResources(this.tabPageTopOutput, "tabPageTopOutput");
            this.tabPageTopOutput.Name = "tabPageTopOutput";
            this.tabPageTopOutput.UseVisualStyleBackColor = true;
            // 
            // buttonPrevOutput
            // 
            resources.ApplyResources(this.buttonPrevOutput, "buttonPrevOutput");
            this.buttonPrevOutput.ImageList = this.imageListAppIcon2;
            this.buttonPrevOutput.Name = "buttonPrevOutput";
            this.buttonPrevOutput.UseVisualStyleBackColor = true;
            this.buttonPrevOutput.Click += new System.EventHandler(this.buttonNextOrPrev_Click);
            // 
            // tabControlOutput
            // 
            resources.ApplyResources(this.tabControlOutput, "tabControlOutput");
            this.tabControlOutput.Controls.Add(this.tabPageOutputHTML);
            this.tabControlOutput.Controls.Add(this.tabPageOutputKML);
            this.tabControlOutput.Controls.Add(this.tabPageOutputStaticMap);
            this.tabControlOutput.Controls.Add(this.tabPageOutputGPX);
            this.tabControlOutput.Controls.Add(this.tabPageOutputPhoto);
            this.tabControlOutput.ImageList = this.imageListAppIcon2;
            this.tabControlOutput.Name = "tabControlOutput";
            this.tabControlOutput.SelectedIndex = 0;
            // 
            // tabPageOutputHTML
            // 
            this.tabPageOutputHTML.Controls.Add(this.tabControlHtmlOutput);
            resources.ApplyResources(this.tabPageOutputHTML, "tabPageOutputHTML");
            this.tabPageOutputHTML.Name = "tabPageOutputHTML";
            this.tabPageOutputHTML.UseVisualStyleBackColor = true;
            // 
            // tabControlHtmlOutput
            // 
            resources.ApplyResources(this.tabControlHtmlOutput, "tabControlHtmlOutput");
            this.tabControlHtmlOutput.Controls.Add(this.tabPageHtmlOutput);
            this.tabControlHtmlOutput.Controls.Add(this.tabPageFtpUpload);
            this.tabControlHtmlOutput.ImageList = this.imageListAppIcons;
            this.tabControlHtmlOutput.Name = "tabControlHtmlOutput";
            this.tabControlHtmlOutput.SelectedIndex = 0;
            // 
            // tabPageHtmlOutput
            // 
            this.tabPageHtmlOutput.BackColor = System.Drawing.Color.Transparent;
            this.tabPageHtmlOutput.Controls.Add(this.linkLabel_helpLocalFile);
            this.tabPageHtmlOutput.Controls.Add(this.label10);
            this.tabPageHtmlOutput.Controls.Add(this.label1);
            this.tabPageHtmlOutput.Controls.Add(this.button_dstFile);
            this.tabPageHtmlOutput.Controls.Add(this.buttonRunHtml);
            this.tabPageHtmlOutput.Controls.Add(this.textBox_dstFile);
            resources.ApplyResources(this.tabPageHtmlOutput, "tabPageHtmlOutput");
            this.tabPageHtmlOutput.Name = "tabPageHtmlOutput";
            this.tabPageHtmlOutput.UseVisualStyleBackColor = true;
            // 
            // linkLabel_helpLocalFile
            // 
            resources.ApplyResources(this.linkLabel_helpLocalFile, "linkLabel_helpLocalFile");
            this.linkLabel_helpLocalFile.Name = "linkLabel_helpLocalFile";
            this.linkLabel_helpLocalFile.TabStop = true;
            this.linkLabel_helpLocalFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_helpLocalFile_LinkClicked);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button_dstFile
            // 
            resources.ApplyResources(this.button_dstFile, "button_dstFile");
            this.button_dstFile.Name = "button_dstFile";
            this.button_dstFile.UseVisualStyleBackColor = true;
            this.button_dstFile.Click += new System.EventHandler(this.button_dstFile_Click);
            // 
            // buttonRunHtml
            // 
            resources.ApplyResources(this.buttonRunHtml, "buttonRunHtml");
            this.buttonRunHtml.ImageList = this.imageListAppIcon2;
            this.buttonRunHtml.Name = "buttonRunHtml";
            this.buttonRunHtml.UseVisualStyleBackColor = true;
            this.buttonRunHtml.Click += new System.EventHandler(this.buttonRunClick);
            // 
            // textBox_dstFile
            // 
            resources.ApplyResources(this.textBox_dstFile, "textBox_dstFile");
            this.textBox_dstFile.Name = "textBox_dstFile";
            // 
            // tabPageFtpUpload
            // 
            this.tabPageFtpUpload.BackColor = System.Drawing.Color.Transparent;
            this.tabPageFtpUpload.Controls.Add(this.linkLabel_helpFTP);
            this.tabPageFtpUpload.Controls.Add(this.label9);
            this.tabPageFtpUpload.Controls.Add(this.button_login);
            this.tabPageFtpUpload.Controls.Add(this.buttonRunHtmlAndUpViaFtp);
            this.tabPageFtpUpload.Controls.Add(this.maskedTextBox_password);
            this.tabPageFtpUpload.Controls.Add(this.textBox_id);
            this.tabPageFtpUpload.Controls.Add(this.textBox_uploadfolder);
            this.tabPageFtpUpload.Controls.Add(this.textBox_server);
            this.tabPageFtpUpload.Controls.Add(this.label6);
            this.tabPageFtpUpload.Controls.Add(this.label8);
            this.tabPageFtpUpload.Controls.Add(this.label7);
            this.tabPageFtpUpload.Controls.Add(this.label4);
            resources.ApplyResources(this.tabPageFtpUpload, "tabPageFtpUpload");
            this.tabPageFtpUpload.Name = "tabPageFtpUpload";
            this.tabPageFtpUpload.UseVisualStyleBackColor = true;
            // 
            // linkLabel_helpFTP
            // 
            resources.ApplyResources(this.linkLabel_helpFTP, "linkLabel_helpFTP");
            this.linkLabel_helpFTP.Name = "linkLabel_helpFTP";
            this.linkLabel_helpFTP.TabStop = true;
            this.linkLabel_helpFTP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_helpFTP_LinkClicked);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // maskedTextBox_password
            // 
            resources.ApplyResources(this.maskedTextBox_password, "maskedTextBox_password");
            this.maskedTextBox_password.Name = "maskedTextBox_password";
            this.maskedTextBox_password.PasswordChar = '*';
            // 
            // textBox_id
            // 
            resources.ApplyResources(this.textBox_id, "textBox_id");
            this.textBox_id.Name = "textBox_id";
            // 
            // textBox_uploadfolder
            // 
            resources.ApplyResources(this.textBox_uploadfolder, "textBox_uploadfolder");
            this.textBox_uploadfolder.Name = "textBox_uploadfolder";
            // 
            // textBox_server
            // 
            resources.ApplyResources(this.textBox_server, "textBox_server");
            this.textBox_server.Name = "textBox_server";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tabPageOutputKML
            // 
            this.tabPageOutputKML.Controls.Add(this.label61);
            this.tabPageOutputKML.Controls.Add(this.label22);
            this.tabPageOutputKML.Controls.Add(this.buttonRunKml);
            this.tabPageOutputKML.Controls.Add(this.textBoxDstKmlFile);
            this.tabPageOutputKML.Controls.Add(this.radioButtonKmz);
            this.tabPageOutputKML.Controls.Add(this.radioButtonKml);
            this.tabPageOutputKML.Controls.Add(this.buttonDstFileKml);
            resources.ApplyResources(this.tabPageOutputKML, "tabPageOutputKML");
            this.tabPageOutputKML.Name = "tabPageOutputKML";
            this.tabPageOutputKML.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // buttonRunKml
            // 
            resources.ApplyResources(this.buttonRunKml, "buttonRunKml");
            this.buttonRunKml.ImageList = this.imageListAppIcon2;
            this.buttonRunKml.Name = "buttonRunKml";
            this.buttonRunKml.UseVisualStyleBackColor = true;
            this.buttonRunKml.Click += new System.EventHandler(this.buttonRunKml_Click);
            // 
            // textBoxDstKmlFile
            // 
            resources.ApplyResources(this.textBoxDstKmlFile, "textBoxDstKmlFile");
            this.textBoxDstKmlFile.Name = "textBoxDstKmlFile";
            // 
            // radioButtonKmz
            // 
            resources.ApplyResources(this.radioButtonKmz, "radioButtonKmz");
            this.radioButtonKmz.Name = "radioButtonKmz";
            this.radioButtonKmz.UseVisualStyleBackColor = true;
            // 
            // radioButtonKml
            // 
            resources.ApplyResources(this.radioButtonKml, "radioButtonKml");
            this.radioButtonKml.Checked = true;
            this.radioButtonKml.Name = "radioButtonKml";
            this.radioButtonKml.TabStop = true;
            this.radioButtonKml.UseVisualStyleBackColor = true;
            // 
            // buttonDstFileKml
            // 
            resources.ApplyResources(this.buttonDstFileKml, "buttonDstFileKml");
            this.buttonDstFileKml.Name = "buttonDstFileKml";
            this.buttonDstFileKml.UseVisualStyleBackColor = true;
            this.buttonDstFileKml.Click += new System.EventHandler(this.buttonDstFileKml_Click);
            // 
            // tabPageOutputStaticMap
            // 
            this.tabPageOutputStaticMap.Controls.Add(this.textBoxStaticMapResult);
            this.tabPageOutputStaticMap.Controls.Add(this.label48);
            this.tabPageOutputStaticMap.Controls.Add(this.buttonRunStaticMap);
            this.tabPageOutputStaticMap.Controls.Add(this.buttonCopyStaticMapTextToClipBoard);
            resources.ApplyResources(this.tabPageOutputStaticMap, "tabPageOutputStaticMap");
            this.tabPageOutputStaticMap.Name = "tabPageOutputStaticMap";
            this.tabPageOutputStaticMap.UseVisualStyleBackColor = true;
            // 
            // textBoxStaticMapResult
            // 
            resources.ApplyResources(this.textBoxStaticMapResult, "textBoxStaticMapResult");
            this.textBoxStaticMapResult.Name = "textBoxStaticMapResult";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // buttonRunStaticMap
            // 
            resources.ApplyResources(this.buttonRunStaticMap, "buttonRunStaticMap");
            this.buttonRunStaticMap.ImageList = this.imageListAppIcon2;
            this.buttonRunStaticMap.Name = "buttonRunStaticMap";
            this.buttonRunStaticMap.UseVisualStyleBackColor = true;
            this.buttonRunStaticMap.Click += new System.EventHandler(this.buttonRunStaticMap_Click);
            // 
            // buttonCopyStaticMapTextToClipBoard
            // 
            resources.ApplyResources(this.buttonCopyStaticMapTextToClipBoard, "buttonCopyStaticMapTextToClipBoard");
            this.buttonCopyStaticMapTextToClipBoard.Name = "buttonCopyStaticMapTextToClipBoard";
            this.buttonCopyStaticMapTextToClipBoard.UseVisualStyleBackColor = true;
            this.buttonCopyStaticMapTextToClipBoard.Click += new System.EventHandler(this.buttonCopyStaticMapTextToClipBoard_Click);
            // 
            // tabPageOutputGPX
            // 
            this.tabPageOutputGPX.Controls.Add(this.label60);
            this.tabPageOutputGPX.Controls.Add(this.buttonRunGPX);
            this.tabPageOutputGPX.Controls.Add(this.buttonFileGPX);
            this.tabPageOutputGPX.Controls.Add(this.textBoxGPXfile);
            resources.ApplyResources(this.tabPageOutputGPX, "tabPageOutputGPX");
            this.tabPageOutputGPX.Name = "tabPageOutputGPX";
            this.tabPageOutputGPX.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // buttonRunGPX
            // 
            resources.ApplyResources(this.buttonRunGPX, "buttonRunGPX");
            this.buttonRunGPX.ImageList = this.imageListAppIcon2;
            this.buttonRunGPX.Name = "buttonRunGPX";
            this.buttonRunGPX.UseVisualStyleBackColor = true;
            this.buttonRunGPX.Click += new System.EventHandler(this.buttonRunGPX_Click);
            // 
            // buttonFileGPX
            // 
            resources.ApplyResources(this.buttonFileGPX, "buttonFileGPX");
            this.buttonFileGPX.Name = "buttonFileGPX";
            this.buttonFileGPX.UseVisualStyleBackColor = true;
            this.buttonFileGPX.Click += new System.EventHandler(this.buttonFileGPX_Click);
            // 
            // textBoxGPXfile
            // 
            resources.ApplyResources(this.textBoxGPXfile, "textBoxGPXfile");
            this.textBoxGPXfile.Name = "textBoxGPXfile";
            // 
            // tabPageOutputPhoto
            // 
            this.tabPageOutputPhoto.Controls.Add(this.label31);
            this.tabPageOutputPhoto.Controls.Add(this.buttonRunPhotoWithGio);
            this.tabPageOutputPhoto.Controls.Add(this.buttonPhotoFolder);
            this.tabPageOutputPhoto.Controls.Add(this.textBoxPhotoFolder);
            resources.ApplyResources(this.tabPageOutputPhoto, "tabPageOutputPhoto");
            this.tabPageOutputPhoto.Name = "tabPageOutputPhoto";
            this.tabPageOutputPhoto.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // buttonRunPhotoWithGio
            // 
            resources.ApplyResources(this.buttonRunPhotoWithGio, "buttonRunPhotoWithGio");
            this.buttonRunPhotoWithGio.ImageList = this.imageListAppIcon2;
            this.buttonRunPhotoWithGio.Name = "buttonRunPhotoWithGio";
            this.buttonRunPhotoWithGio.UseVisualStyleBackColor = true;
            this.buttonRunPhotoWithGio.Click += new System.EventHandler(this.buttonRunPhotoWithGio_Click);
            // 
            // buttonPhotoFolder
            // 
            resources.ApplyResources(this.buttonPhotoFolder, "buttonPhotoFolder");
            this.buttonPhotoFolder.Name = "buttonPhotoFolder";
            this.buttonPhotoFolder.UseVisualStyleBackColor = true;
            this.buttonPhotoFolder.Click += new System.EventHandler(this.buttonPhotoFolder_Click);
            // 
            // textBoxPhotoFolder
            // 
            resources.ApplyResources(this.textBoxPhotoFolder, "textBoxPhotoFolder");
            this.textBoxPhotoFolder.Name = "textBoxPhotoFolder";
            // 
            // backgroundWorkerCheckVer
            // 
            this.backgroundWorkerCheckVer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCheckVer_DoWork);
            this.backgroundWorkerCheckVer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerCheckVer_RunWorkerCompleted);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tabControlWizard);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.HelpButton = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacityKml)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControlInput.ResumeLayout(false);
            this.tabPageTrk.ResumeLayout(false);
            this.tabPageTrk.PerformLayout();
            this.tabPageWpt.ResumeLayout(false);
            this.tabPageWpt.PerformLayout();
            this.tabPageGpx.ResumeLayout(false);
            this.tabPageGpx.PerformLayout();
            this.tabPagePht.ResumeLayout(false);
            this.tabPagePht.PerformLayout();
            this.tabControlSetting.ResumeLayout(false);
            this.tabPageSettingHTML.ResumeLayout(false);
            this.tabPageSettingKML.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLineThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKmlColor)).EndInit();
            this.tabPageSettingStaticMap.ResumeLayout(false);
            this.tabPageSettingStaticMap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeightStaticMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorStaticMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidthStaticMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThicknessStaticMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacityStaticMap)).EndInit();
            this.tabPageSettingGPX.ResumeLayout(false);
            this.tabPageSettingGPX.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_privacy_radius)).EndInit();
            this.tabPageSettingPhoto.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhotoHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhotoWidth)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DifferenceCameraAndGPSDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_opacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_lineweight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMapLevel)).EndInit();
            this.tabControlInfo.ResumeLayout(false);
            this.tabPageInfoWeb.ResumeLayout(false);
            this.tabPageInfoPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).EndInit();
            this.tabPageTrackPoints.ResumeLayout(false);
            this.tabPageGraph.ResumeLayout(false);
            this.tabPageStreetView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControlWizard.ResumeLayout(false);
            this.tabPageTopInput.ResumeLayout(false);
            this.tabPageTopInput.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPageTopSelectType.ResumeLayout(false);
            this.tabPageTopSelectType.PerformLayout();
            this.tabPageTopSettings.ResumeLayout(false);
            this.tabPageTopOutput.ResumeLayout(false);
            this.tabControlOutput.ResumeLayout(false);
            this.tabPageOutputHTML.ResumeLayout(false);
            this.tabControlHtmlOutput.ResumeLayout(false);
            this.tabPageHtmlOutput.ResumeLayout(false);
            this.tabPageHtmlOutput.PerformLayout();
            this.tabPageFtpUpload.ResumeLayout(false);
            this.tabPageFtpUpload.PerformLayout();
            this.tabPageOutputKML.ResumeLayout(false);
            this.tabPageOutputKML.PerformLayout();
            this.tabPageOutputStaticMap.ResumeLayout(false);
            this.tabPageOutputStaticMap.PerformLayout();
            this.tabPageOutputGPX.ResumeLayout(false);
            this.tabPageOutputGPX.PerformLayout();
            this.tabPageOutputPhoto.ResumeLayout(false);
            this.tabPageOutputPhoto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
