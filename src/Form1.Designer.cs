namespace WindowsPIE1
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.RightMenuRaster = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RmenuZoomTOLayer = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteRasterLayer = new System.Windows.Forms.ToolStripMenuItem();
            this.RasterAttribute = new System.Windows.Forms.ToolStripMenuItem();
            this.RightMnueVector = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ZoomToLayerVector = new System.Windows.Forms.ToolStripMenuItem();
            this.RmenuDeleteLayer = new System.Windows.Forms.ToolStripMenuItem();
            this.PropertySheet = new System.Windows.Forms.ToolStripMenuItem();
            this.VectorAttribute = new System.Windows.Forms.ToolStripMenuItem();
            this.RightMenuMap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RmenuAddRaster = new System.Windows.Forms.ToolStripMenuItem();
            this.添加矢量数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LayerCoordinate = new System.Windows.Forms.ToolStripMenuItem();
            this.customInstaller1 = new MySql.Data.MySqlClient.CustomInstaller();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnCreateVector1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnQueryVector = new DevExpress.XtraBars.BarButtonItem();
            this.btnVectorUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.ToolAttriQuery = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImageClipAlgoButton = new DevExpress.XtraBars.BarButtonItem();
            this.BandOper = new DevExpress.XtraBars.BarButtonItem();
            this.Resample = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.yearMix = new DevExpress.XtraBars.BarButtonItem();
            this.DMSPButton = new DevExpress.XtraBars.BarButtonItem();
            this.DMSP_NPPBotton = new DevExpress.XtraBars.BarButtonItem();
            this.imagecontinue = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.GDPAnalog = new DevExpress.XtraBars.BarButtonItem();
            this.DmspContinue = new DevExpress.XtraBars.BarButtonItem();
            this.ResampleButton = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.toolAddRasterData = new DevExpress.XtraBars.BarButtonItem();
            this.toolAddDataCommand = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Enhan_Stretch1 = new DevExpress.XtraBars.BarButtonItem();
            this.RasterEnhance = new DevExpress.XtraBars.BarButtonItem();
            this.Enhan_Stretch = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.EnhanStretch = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.AddPageLegendCommand = new DevExpress.XtraBars.BarButtonItem();
            this.AddPageScaleBarCommand = new DevExpress.XtraBars.BarButtonItem();
            this.PageSettingCommand = new DevExpress.XtraBars.BarButtonItem();
            this.ConvertToGraphicsCommand = new DevExpress.XtraBars.BarButtonItem();
            this.UnmakeGroupCommand = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DrawTextElementTool = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();

            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();

            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();

            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnZoomIn = new System.Windows.Forms.ToolStripButton();
            this.btnZoomOut = new System.Windows.Forms.ToolStripButton();
            this.btnPan = new System.Windows.Forms.ToolStripButton();
            this.btnFullExtent = new System.Windows.Forms.ToolStripButton();
            this.btnPageZoomIn = new System.Windows.Forms.ToolStripButton();
            this.btnpageZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolPagePan = new System.Windows.Forms.ToolStripButton();
            this.btnPageWhole = new System.Windows.Forms.ToolStripButton();
            this.btnPage100 = new System.Windows.Forms.ToolStripButton();
            this.RasterIdentifyTool = new System.Windows.Forms.ToolStripButton();
            this.labMapName = new System.Windows.Forms.ToolStripStatusLabel();
            this.labLayerCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.labCoor = new System.Windows.Forms.ToolStripStatusLabel();
            this.labMapXY = new System.Windows.Forms.ToolStripStatusLabel();
            this.progresBar = new System.Windows.Forms.ToolStripProgressBar();
            this.labProMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();

            this.RightMenuRaster.SuspendLayout();
            this.RightMnueVector.SuspendLayout();
            this.RightMenuMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // RightMenuRaster
            // 
            this.RightMenuRaster.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.RightMenuRaster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RmenuZoomTOLayer,
            this.DeleteRasterLayer,
            this.RasterAttribute});
            this.RightMenuRaster.Name = "RightMenuRaster";
            this.RightMenuRaster.Size = new System.Drawing.Size(154, 76);
            this.RightMenuRaster.Text = "栅格鼠标右键菜单";
            // 
            // RmenuZoomTOLayer
            // 
            this.RmenuZoomTOLayer.Name = "RmenuZoomTOLayer";
            this.RmenuZoomTOLayer.Size = new System.Drawing.Size(153, 24);
            this.RmenuZoomTOLayer.Text = "缩放到图层";
            this.RmenuZoomTOLayer.Click += new System.EventHandler(this.RmenuZoomTOLayer_Click);
            // 
            // DeleteRasterLayer
            // 
            this.DeleteRasterLayer.Name = "DeleteRasterLayer";
            this.DeleteRasterLayer.Size = new System.Drawing.Size(153, 24);
            this.DeleteRasterLayer.Text = "删除图层";
            this.DeleteRasterLayer.Click += new System.EventHandler(this.DeleteRasterLayer_Click);
            // 
            // RasterAttribute
            // 
            this.RasterAttribute.Name = "RasterAttribute";
            this.RasterAttribute.Size = new System.Drawing.Size(153, 24);
            this.RasterAttribute.Text = "属性";
            this.RasterAttribute.Click += new System.EventHandler(this.RasterAttribute_Click);
            // 
            // RightMnueVector
            // 
            this.RightMnueVector.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.RightMnueVector.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZoomToLayerVector,
            this.RmenuDeleteLayer,
            this.PropertySheet,
            this.VectorAttribute});
            this.RightMnueVector.Name = "RightMnueVector";
            this.RightMnueVector.Size = new System.Drawing.Size(154, 100);
            this.RightMnueVector.Text = "矢量鼠标右键菜单";
            // 
            // ZoomToLayerVector
            // 
            this.ZoomToLayerVector.Name = "ZoomToLayerVector";
            this.ZoomToLayerVector.Size = new System.Drawing.Size(153, 24);
            this.ZoomToLayerVector.Text = "缩放到图层";
            this.ZoomToLayerVector.Click += new System.EventHandler(this.ZoomToLayerVector_Click);
            // 
            // RmenuDeleteLayer
            // 
            this.RmenuDeleteLayer.Name = "RmenuDeleteLayer";
            this.RmenuDeleteLayer.Size = new System.Drawing.Size(153, 24);
            this.RmenuDeleteLayer.Text = "删除图层";
            this.RmenuDeleteLayer.Click += new System.EventHandler(this.RmenuDeleteLayer_Click);
            // 
            // PropertySheet
            // 
            this.PropertySheet.Name = "PropertySheet";
            this.PropertySheet.Size = new System.Drawing.Size(153, 24);
            this.PropertySheet.Text = "属性表";
            this.PropertySheet.Click += new System.EventHandler(this.PropertySheet_Click);
            // 
            // VectorAttribute
            // 
            this.VectorAttribute.Name = "VectorAttribute";
            this.VectorAttribute.Size = new System.Drawing.Size(153, 24);
            this.VectorAttribute.Text = "属性";
            this.VectorAttribute.Click += new System.EventHandler(this.VectorAttribute_Click);
            // 
            // RightMenuMap
            // 
            this.RightMenuMap.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.RightMenuMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RmenuAddRaster,
            this.添加矢量数据ToolStripMenuItem,
            this.LayerCoordinate});
            this.RightMenuMap.Name = "RightMenuMap";
            this.RightMenuMap.Size = new System.Drawing.Size(169, 76);
            this.RightMenuMap.Text = "菜单右键事件";
            // 
            // RmenuAddRaster
            // 
            this.RmenuAddRaster.Name = "RmenuAddRaster";
            this.RmenuAddRaster.Size = new System.Drawing.Size(168, 24);
            this.RmenuAddRaster.Text = "加载栅格数据";
            this.RmenuAddRaster.Click += new System.EventHandler(this.RmenuAddRaster_Click);
            // 
            // 添加矢量数据ToolStripMenuItem
            // 
            this.添加矢量数据ToolStripMenuItem.Name = "添加矢量数据ToolStripMenuItem";
            this.添加矢量数据ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加矢量数据ToolStripMenuItem.Text = "添加矢量数据";
            this.添加矢量数据ToolStripMenuItem.Click += new System.EventHandler(this.添加矢量数据ToolStripMenuItem_Click);
            // 
            // LayerCoordinate
            // 
            this.LayerCoordinate.Name = "LayerCoordinate";
            this.LayerCoordinate.Size = new System.Drawing.Size(168, 24);
            this.LayerCoordinate.Text = "图层坐标系";
            this.LayerCoordinate.Click += new System.EventHandler(this.LayerCoordinate_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnCreateVector1
            // 
            this.btnCreateVector1.Caption = "创建矢量";
            this.btnCreateVector1.Id = 10;
            this.btnCreateVector1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateVector1.ImageOptions.Image")));
            this.btnCreateVector1.Name = "btnCreateVector1";
            this.btnCreateVector1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnQueryVector
            // 
            this.btnQueryVector.Caption = "矢量查询";
            this.btnQueryVector.Id = 11;
            this.btnQueryVector.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryVector.ImageOptions.Image")));
            this.btnQueryVector.Name = "btnQueryVector";
            this.btnQueryVector.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnVectorUpdate
            // 
            this.btnVectorUpdate.Caption = "矢量修改";
            this.btnVectorUpdate.Id = 13;
            this.btnVectorUpdate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVectorUpdate.ImageOptions.Image")));
            this.btnVectorUpdate.Name = "btnVectorUpdate";
            this.btnVectorUpdate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ToolAttriQuery
            // 
            this.ToolAttriQuery.Caption = "矢量属性查询";
            this.ToolAttriQuery.Id = 20;
            this.ToolAttriQuery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolAttriQuery.ImageOptions.Image")));
            this.ToolAttriQuery.Name = "ToolAttriQuery";
            this.ToolAttriQuery.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ToolAttriQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolAttriQuery_ItemClick);
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup6,
            this.ribbonPageGroup4});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "影像处理及分析";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.ImageClipAlgoButton);
            this.ribbonPageGroup7.ItemLinks.Add(this.BandOper);
            this.ribbonPageGroup7.ItemLinks.Add(this.Resample);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "实用工具";
            // 
            // ImageClipAlgoButton
            // 
            this.ImageClipAlgoButton.Caption = "图像裁剪";
            this.ImageClipAlgoButton.Id = 6;
            this.ImageClipAlgoButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ImageClipAlgoButton.ImageOptions.Image")));
            this.ImageClipAlgoButton.Name = "ImageClipAlgoButton";
            this.ImageClipAlgoButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ImageClipAlgoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImageClipAlgoButton_ItemClick);
            // 
            // BandOper
            // 
            this.BandOper.Caption = "波段运算";
            this.BandOper.Id = 4;
            this.BandOper.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BandOper.ImageOptions.Image")));
            this.BandOper.Name = "BandOper";
            this.BandOper.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BandOper.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BandOper_ItemClick);

            //Resample
            this.Resample.Caption = "重采样";
            this.Resample.Id = 36;
            this.Resample.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Resample.ImageOptions.Image")));
            this.Resample.Name = "Resample";
            this.Resample.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.Resample.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Resample_ItemClick);

            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.yearMix);
            this.ribbonPageGroup6.ItemLinks.Add(this.DMSPButton);
            this.ribbonPageGroup6.ItemLinks.Add(this.DMSP_NPPBotton);
            this.ribbonPageGroup6.ItemLinks.Add(this.imagecontinue);

            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "夜光数据校正";
			
            // 年月度数据合成
            this.yearMix.Caption = "年/月度数据合成";
            this.yearMix.Id = 7;
            this.yearMix.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("yearMix.ImageOptions.Image")));
            this.yearMix.Name = "yearMix";
            this.yearMix.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.yearMix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.yearMix_ItemClick);

            // 过饱和校正
            this.DMSPButton.Caption = "过饱和校正";
            this.DMSPButton.Id = 8;
            this.DMSPButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DMSPButton.ImageOptions.Image")));
            this.DMSPButton.Name = "DMSPButton";
            this.DMSPButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.DMSPButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DMSPButton_ItemClick);

            //DN值相互校正
            this.DMSP_NPPBotton.Caption = "DN值相互校正";
            this.DMSP_NPPBotton.Id = 9;
            this.DMSP_NPPBotton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DMSP_NPPBotton.ImageOptions.Image")));
            this.DMSP_NPPBotton.Name = "DMSP_NPPBotton";
            this.DMSP_NPPBotton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.DMSP_NPPBotton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DMSP_NPPBotton_ItemClick);

            // 影像连续性校正
            this.imagecontinue.Caption = "影像连续性校正";
            this.imagecontinue.Id = 16;
            this.imagecontinue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("imagecontinue.ImageOptions.Image")));
            this.imagecontinue.Name = "imagecontinue";
            this.imagecontinue.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.imagecontinue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imagecontinue_ItemClick);



            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.GDPAnalog);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "分析工具";


            //GDP空间模拟
            this.GDPAnalog.Caption = "GDP空间模拟";
            this.GDPAnalog.Id = 38;
            this.GDPAnalog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("GDPAnalog.ImageOptions.Image")));
            this.GDPAnalog.Name = "GDPAnalog";
            this.GDPAnalog.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.GDPAnalog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GDPAnalog_ItemClick);


            // 
            // DmspContinue
            // 
            this.DmspContinue.Caption = "多传感器校正";
            this.DmspContinue.Id = 15;
            this.DmspContinue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DmspContinue.ImageOptions.Image")));
            this.DmspContinue.Name = "DmspContinue";
            this.DmspContinue.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;

            // 
            // ResampleButton
            // 
            this.ResampleButton.Caption = "重采样";
            this.ResampleButton.Id = 5;
            this.ResampleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ResampleButton.ImageOptions.Image")));
            this.ResampleButton.Name = "ResampleButton";
            this.ResampleButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "数据管理";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.toolAddRasterData);
            this.ribbonPageGroup1.ItemLinks.Add(this.toolAddDataCommand);

            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "通用数据加载";
            // 
            // toolAddRasterData
            // 
            this.toolAddRasterData.Caption = "添加栅格\r\n";
            this.toolAddRasterData.Id = 1;
            this.toolAddRasterData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("toolAddRasterData.ImageOptions.Image")));
            this.toolAddRasterData.Name = "toolAddRasterData";
            this.toolAddRasterData.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.toolAddRasterData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolAddRasterData_ItemClick);
            // 
            // toolAddDataCommand
            // 
            this.toolAddDataCommand.Caption = "添加矢量";
            this.toolAddDataCommand.Id = 2;
            this.toolAddDataCommand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("toolAddDataCommand.ImageOptions.Image")));
            this.toolAddDataCommand.Name = "toolAddDataCommand";
            this.toolAddDataCommand.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.toolAddDataCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolAddDataCommand_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.Enhan_Stretch1);
            this.ribbonPageGroup2.ItemLinks.Add(this.RasterEnhance);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "显示管理";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemComboBox1;
            this.barEditItem1.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.barEditItem1.EditValue = "";
            this.barEditItem1.Id = 22;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.DropDownRows = 3;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "2%",
            "3%",
            "5%",
            "标准差拉伸",
            "不拉伸",
            "直方图均衡化"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.Sorted = true;
            // 
            // Enhan_Stretch1
            // 
            this.Enhan_Stretch1.Caption = "图像拉伸";
            this.Enhan_Stretch1.Id = 23;
            this.Enhan_Stretch1.ItemAppearance.Disabled.BackColor = System.Drawing.SystemColors.WindowText;
            this.Enhan_Stretch1.ItemAppearance.Disabled.Options.UseBackColor = true;
            this.Enhan_Stretch1.ItemAppearance.Normal.BackColor = System.Drawing.Color.LightGray;
            this.Enhan_Stretch1.ItemAppearance.Normal.Options.UseBackColor = true;
            this.Enhan_Stretch1.ItemInMenuAppearance.Disabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Enhan_Stretch1.ItemInMenuAppearance.Disabled.Options.UseBackColor = true;
            this.Enhan_Stretch1.Name = "Enhan_Stretch1";
            this.Enhan_Stretch1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Enhan_Stretch1_ItemClick);
            //栅格增强
            // 
            this.RasterEnhance.Caption = "栅格增强控制";
            this.RasterEnhance.Id = 34;
            this.RasterEnhance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RasterEnhance.ImageOptions.Image")));
            this.RasterEnhance.Name = "RasterEnhance";
            this.RasterEnhance.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.RasterEnhance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RasterEnhance_ItemClick);
            // 
            // Enhan_Stretch
            // 
            this.Enhan_Stretch.Caption = "图像拉伸123";
            this.Enhan_Stretch.Id = 3;
            this.Enhan_Stretch.ImageOptions.ImageUri.Uri = "Forward";
            this.Enhan_Stretch.Name = "Enhan_Stretch";
            this.Enhan_Stretch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "V1.0";
            this.barStaticItem1.Id = 14;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // ribbonControl1.ExpandCollapseItem
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.toolAddRasterData,
            this.toolAddDataCommand,
            this.Enhan_Stretch, 
            this.BandOper,
            this.ResampleButton,
            this.ImageClipAlgoButton,
            this.yearMix,
            this.DMSPButton,
            this.DMSP_NPPBotton, 
            this.btnCreateVector1,
            this.btnQueryVector,
            this.btnVectorUpdate,
            this.barStaticItem1,
            this.DmspContinue,
            this.imagecontinue,
            this.barButtonItem1, 
            this.barButtonItem2,
            this.ToolAttriQuery,
            this.barSubItem1,
            this.barEditItem1,
            this.Enhan_Stretch1,
            this.EnhanStretch,
            this.skinRibbonGalleryBarItem1,
            this.barButtonItem3,
            this.AddPageLegendCommand,
            this.AddPageScaleBarCommand,
            this.PageSettingCommand,
            this.ConvertToGraphicsCommand,
            this.UnmakeGroupCommand,
            this.RasterEnhance,
            this.Resample,
            this.DrawTextElementTool,
            this.GDPAnalog,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 43;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage3,
            this.ribbonPage6,
            this.ribbonPage2});

            this.ribbonControl1.QuickToolbarItemLinks.Add(this.barStaticItem1);
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControl1.Size = new System.Drawing.Size(1067, 163);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "指北针";
            this.barButtonItem1.Id = 17;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "选择";
            this.barButtonItem2.Id = 19;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "图像拉伸";
            this.barSubItem1.Id = 21;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // EnhanStretch
            // 
            this.EnhanStretch.Caption = "barButtonItem3";
            this.EnhanStretch.Id = 24;
            this.EnhanStretch.Name = "EnhanStretch";
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Id = 25;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "制图输出";
            this.barButtonItem3.Id = 27;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // AddPageLegendCommand
            // 
            this.AddPageLegendCommand.Caption = "图例";
            this.AddPageLegendCommand.Id = 28;
            this.AddPageLegendCommand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AddPageLegendCommand.ImageOptions.Image")));
            this.AddPageLegendCommand.Name = "AddPageLegendCommand";
            this.AddPageLegendCommand.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.AddPageLegendCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddPageLegendCommand_ItemClick);
            // 
            // AddPageScaleBarCommand
            // 
            this.AddPageScaleBarCommand.Caption = "比例尺";
            this.AddPageScaleBarCommand.Id = 29;
            this.AddPageScaleBarCommand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AddPageScaleBarCommand.ImageOptions.Image")));
            this.AddPageScaleBarCommand.Name = "AddPageScaleBarCommand";
            this.AddPageScaleBarCommand.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.AddPageScaleBarCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddPageScaleBarCommand_ItemClick);
            // 
            // PageSettingCommand
            // 
            this.PageSettingCommand.Caption = "输出设置";
            this.PageSettingCommand.Id = 30;
            this.PageSettingCommand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("PageSettingCommand.ImageOptions.Image")));
            this.PageSettingCommand.Name = "PageSettingCommand";
            this.PageSettingCommand.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.PageSettingCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PageSettingCommand_ItemClick);
            // 
            // ConvertToGraphicsCommand
            // 
            this.ConvertToGraphicsCommand.Caption = "转为图形";
            this.ConvertToGraphicsCommand.Id = 31;
            this.ConvertToGraphicsCommand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ConvertToGraphicsCommand.ImageOptions.Image")));
            this.ConvertToGraphicsCommand.Name = "ConvertToGraphicsCommand";
            this.ConvertToGraphicsCommand.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ConvertToGraphicsCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConvertToGraphicsCommand_ItemClick);
            // 
            // UnmakeGroupCommand
            // 
            this.UnmakeGroupCommand.Caption = "取消组合";
            this.UnmakeGroupCommand.Id = 32;
            this.UnmakeGroupCommand.Name = "UnmakeGroupCommand";
            this.UnmakeGroupCommand.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;

            //文本
            this.DrawTextElementTool.Caption = "添加文本";
            this.DrawTextElementTool.Id = 37;
            this.DrawTextElementTool.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DrawTextElementTool.ImageOptions.Image")));
            this.DrawTextElementTool.Name = "DrawTextElementTool";
            this.DrawTextElementTool.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.DrawTextElementTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DrawTextElementTool_ItemClick);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "清除缓存";

            this.barButtonItem4.Caption = "DMSP数据下载";
            this.barButtonItem4.Id = 39;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);

            this.barButtonItem5.Caption = "NPP数据下载";
            this.barButtonItem5.Id = 40;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);

            //操作文档
            this.barButtonItem6.Caption = "操作文档";
            this.barButtonItem6.Id = 41;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);

            //清除缓存
            this.barButtonItem7.Caption = "清除缓存";
            this.barButtonItem7.Id = 42;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);

            //
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "制图模块";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup9.ItemLinks.Add(this.AddPageLegendCommand);
            this.ribbonPageGroup9.ItemLinks.Add(this.AddPageScaleBarCommand);
            this.ribbonPageGroup9.ItemLinks.Add(this.ConvertToGraphicsCommand);
            this.ribbonPageGroup9.ItemLinks.Add(this.DrawTextElementTool);
            this.ribbonPageGroup9.ItemLinks.Add(this.PageSettingCommand);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "制图工具";

            //
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup5,
            this.ribbonPageGroup8});

            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "帮助";

            

            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "数据下载";

            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "帮助文档";

            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem7);

            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(0, 163);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1067, 295);
            this.panel1.TabIndex = 7;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStripContainer1);
            this.splitContainer1.Size = new System.Drawing.Size(1067, 295);
            this.splitContainer1.SplitterDistance = 273;
            this.splitContainer1.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(42, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(748, 295);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(740, 263);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "地图模式";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(740, 263);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "制图模式";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.ContentPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(42, 270);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(42, 295);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripContainer1.TopToolStripPanel.Padding = new System.Windows.Forms.Padding(0, 0, 25, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(38, 38);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnZoomIn,
            this.btnZoomOut,
            this.btnPan,
            this.btnFullExtent,
            this.btnPageZoomIn,
            this.btnpageZoomOut,
            this.toolPagePan,
            this.btnPageWhole,
            this.btnPage100,
            this.RasterIdentifyTool});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(42, 270);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.Image")));
            this.btnZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(40, 42);
            this.btnZoomIn.Text = "方法";
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click_1);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.Image")));
            this.btnZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(40, 42);
            this.btnZoomOut.Text = "缩小";
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click_1);
            // 
            // btnPan
            // 
            this.btnPan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPan.Image = ((System.Drawing.Image)(resources.GetObject("btnPan.Image")));
            this.btnPan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPan.Name = "btnPan";
            this.btnPan.Size = new System.Drawing.Size(40, 42);
            this.btnPan.Text = "平移";
            this.btnPan.Click += new System.EventHandler(this.btnPan_Click_1);
            // 
            // btnFullExtent
            // 
            this.btnFullExtent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFullExtent.Image = ((System.Drawing.Image)(resources.GetObject("btnFullExtent.Image")));
            this.btnFullExtent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFullExtent.Name = "btnFullExtent";
            this.btnFullExtent.Size = new System.Drawing.Size(40, 42);
            this.btnFullExtent.Text = "全图";
            this.btnFullExtent.Click += new System.EventHandler(this.btnFullExtent_Click_1);
            // 
            // btnPageZoomIn
            // 
            this.btnPageZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPageZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnPageZoomIn.Image")));
            this.btnPageZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageZoomIn.Name = "btnPageZoomIn";
            this.btnPageZoomIn.Size = new System.Drawing.Size(40, 42);
            this.btnPageZoomIn.Text = "制图放大";
            this.btnPageZoomIn.Click += new System.EventHandler(this.btnPageZoomIn_Click_1);
            // 
            // btnpageZoomOut
            // 
            this.btnpageZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnpageZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnpageZoomOut.Image")));
            this.btnpageZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpageZoomOut.Name = "btnpageZoomOut";
            this.btnpageZoomOut.Size = new System.Drawing.Size(42, 42);
            this.btnpageZoomOut.Text = "制图缩小";
            this.btnpageZoomOut.Click += new System.EventHandler(this.btnpageZoomOut_Click_1);
            // 
            // toolPagePan
            // 
            this.toolPagePan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPagePan.Image = ((System.Drawing.Image)(resources.GetObject("toolPagePan.Image")));
            this.toolPagePan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPagePan.Name = "toolPagePan";
            this.toolPagePan.Size = new System.Drawing.Size(42, 42);
            this.toolPagePan.Text = "制图平移";
            this.toolPagePan.Click += new System.EventHandler(this.toolPagePan_Click_1);
            // 
            // btnPageWhole
            // 
            this.btnPageWhole.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPageWhole.Image = ((System.Drawing.Image)(resources.GetObject("btnPageWhole.Image")));
            this.btnPageWhole.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageWhole.Name = "btnPageWhole";
            this.btnPageWhole.Size = new System.Drawing.Size(42, 42);
            this.btnPageWhole.Text = "制图全局";
            this.btnPageWhole.Click += new System.EventHandler(this.btnPageWhole_Click_1);
            // 
            // btnPage100
            // 
            this.btnPage100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPage100.Image = ((System.Drawing.Image)(resources.GetObject("btnPage100.Image")));
            this.btnPage100.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPage100.Name = "btnPage100";
            this.btnPage100.Size = new System.Drawing.Size(42, 42);
            this.btnPage100.Text = "page100";
            this.btnPage100.Click += new System.EventHandler(this.btnPage100_Click_1);
            // 
            // RasterIdentifyTool
            // 
            this.RasterIdentifyTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RasterIdentifyTool.Image = ((System.Drawing.Image)(resources.GetObject("RasterIdentifyTool.Image")));
            this.RasterIdentifyTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RasterIdentifyTool.Name = "RasterIdentifyTool";
            this.RasterIdentifyTool.Size = new System.Drawing.Size(42, 42);
            this.RasterIdentifyTool.Text = "探针工具";
            this.RasterIdentifyTool.Click += new System.EventHandler(this.RasterIdentifyTool_Click);
            // 
            // labMapName
            // 
            this.labMapName.Name = "labMapName";
            this.labMapName.Size = new System.Drawing.Size(69, 23);
            this.labMapName.Text = "地图名称";
            this.labMapName.Click += new System.EventHandler(this.LabMapName_Click);
            // 
            // labLayerCount
            // 
            this.labLayerCount.Name = "labLayerCount";
            this.labLayerCount.Size = new System.Drawing.Size(69, 23);
            this.labLayerCount.Text = "图层数目";
            this.labLayerCount.Click += new System.EventHandler(this.LabLayerCount_Click);
            // 
            // labCoor
            // 
            this.labCoor.Name = "labCoor";
            this.labCoor.Size = new System.Drawing.Size(54, 23);
            this.labCoor.Text = "坐标系";
            this.labCoor.Click += new System.EventHandler(this.LabCoor_Click);
            // 
            // labMapXY
            // 
            this.labMapXY.Name = "labMapXY";
            this.labMapXY.Size = new System.Drawing.Size(69, 23);
            this.labMapXY.Text = "地图坐标";
            // 
            // progresBar
            // 
            this.progresBar.Name = "progresBar";
            this.progresBar.Size = new System.Drawing.Size(100, 21);
            // 
            // labProMsg
            // 
            this.labProMsg.Name = "labProMsg";
            this.labProMsg.Size = new System.Drawing.Size(0, 23);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(54, 23);
            this.toolStripStatusLabel1.Text = "比例尺";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "1:500",
            "1:5000",
            "1:10000",
            "1:50000",
            "1:100000",
            "1:500000",
            "1:1000000"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 29);
            this.toolStripComboBox1.TextChanged += new System.EventHandler(this.toolStripComboBox1_TextChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labMapName,
            this.labLayerCount,
            this.labCoor,
            this.labMapXY,
            this.progresBar,
            this.labProMsg,
            this.toolStripStatusLabel1,
            this.toolStripComboBox1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 458);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1067, 29);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "拉伸";
            this.barEditItem2.Edit = this.repositoryItemComboBox2;
            this.barEditItem2.Id = 26;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "矢量处理";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 487);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Form1";
            this.Text = "夜间灯光数据校正及经济模拟系统";
            this.RightMenuRaster.ResumeLayout(false);
            this.RightMnueVector.ResumeLayout(false);
            this.RightMenuMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ContextMenuStrip RightMenuRaster;
        private System.Windows.Forms.ContextMenuStrip RightMnueVector;
        private System.Windows.Forms.ContextMenuStrip RightMenuMap;
        private System.Windows.Forms.ToolStripMenuItem RmenuZoomTOLayer;
        private System.Windows.Forms.ToolStripMenuItem RmenuDeleteLayer;
        private System.Windows.Forms.ToolStripMenuItem RmenuAddRaster;
        private System.Windows.Forms.ToolStripMenuItem DeleteRasterLayer;
        private System.Windows.Forms.ToolStripMenuItem ZoomToLayerVector;
        private MySql.Data.MySqlClient.CustomInstaller customInstaller1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraBars.BarButtonItem btnCreateVector1;
        private DevExpress.XtraBars.BarButtonItem btnQueryVector;
        private DevExpress.XtraBars.BarButtonItem btnVectorUpdate;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.BarButtonItem ImageClipAlgoButton;
        private DevExpress.XtraBars.BarButtonItem yearMix;
        private DevExpress.XtraBars.BarButtonItem DMSPButton;
        private DevExpress.XtraBars.BarButtonItem DMSP_NPPBotton;
        private DevExpress.XtraBars.BarButtonItem BandOper;
        private DevExpress.XtraBars.BarButtonItem ResampleButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem toolAddRasterData;
        private DevExpress.XtraBars.BarButtonItem toolAddDataCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem Enhan_Stretch;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnZoomIn;
        private System.Windows.Forms.ToolStripButton btnZoomOut;
        private System.Windows.Forms.ToolStripButton btnPan;
        private System.Windows.Forms.ToolStripButton btnFullExtent;
        private System.Windows.Forms.ToolStripButton btnPageZoomIn;
        private System.Windows.Forms.ToolStripButton btnpageZoomOut;
        private System.Windows.Forms.ToolStripButton toolPagePan;
        private System.Windows.Forms.ToolStripButton btnPageWhole;
        private System.Windows.Forms.ToolStripButton btnPage100;
        private System.Windows.Forms.ToolStripStatusLabel labMapName;
        private System.Windows.Forms.ToolStripStatusLabel labLayerCount;
        private System.Windows.Forms.ToolStripStatusLabel labCoor;
        private System.Windows.Forms.ToolStripStatusLabel labMapXY;
        private System.Windows.Forms.ToolStripProgressBar progresBar;
        private System.Windows.Forms.ToolStripStatusLabel labProMsg;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraBars.BarButtonItem DmspContinue;
        private DevExpress.XtraBars.BarButtonItem imagecontinue;
        private System.Windows.Forms.ToolStripMenuItem LayerCoordinate;
        private System.Windows.Forms.ToolStripMenuItem RasterAttribute;
        private System.Windows.Forms.ToolStripMenuItem VectorAttribute;
        private System.Windows.Forms.ToolStripMenuItem PropertySheet;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem ToolAttriQuery;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem Enhan_Stretch1;
        private DevExpress.XtraBars.BarButtonItem EnhanStretch;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private System.Windows.Forms.ToolStripButton RasterIdentifyTool;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem AddPageLegendCommand;
        private DevExpress.XtraBars.BarButtonItem AddPageScaleBarCommand;
        private DevExpress.XtraBars.BarButtonItem PageSettingCommand;
        private DevExpress.XtraBars.BarButtonItem ConvertToGraphicsCommand;
        private DevExpress.XtraBars.BarButtonItem UnmakeGroupCommand;
        private DevExpress.XtraBars.BarButtonItem RasterEnhance;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem Resample;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem DrawTextElementTool;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem GDPAnalog;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private System.Windows.Forms.ToolStripMenuItem 添加矢量数据ToolStripMenuItem;
    }
}
