/*
 * Builds the main window's map views and wires the designer's ribbon, toolbar, context-menu and
 * status-bar handlers to PIE commands, tools, dialogs and algorithms. The constructor places a
 * table-of-contents control, a map control and a page-layout control, then assigns the layout's
 * focus map to the map control so both views draw the same map. The tab control decides which of
 * the two views is active. A right-click in the table of contents stores the hit layer in the
 * layer field, and the property and attribute-table handlers read it later. Most handlers create a
 * command or tool, call OnCreate with the control it acts on, then either call OnClick or install
 * it as that control's CurrentTool.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PIE.Controls;
using PIE.AxControls;
using PIE.Plugin;
using PIE.DataSource;
using PIE.SystemUI;
using PIE.Geometry;
using PIE.Carto;
using PIE.Display;
using System.IO;
using PIE.Framework;
using PIE.SystemAlgo;
using PIE.CommonAlgo;
using MySql.Data.MySqlClient;

namespace WindowsPIE1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created in the constructor and hosted on the first tab; most data-loading, raster and
        /// analysis handlers read its FocusMap or ActiveView.
        /// </summary>
        private MapControl MapCtrl;
        /// <summary>
        /// Hosted on the second tab; the layout tools and commands and the PNG export hook to this
        /// control, and its FocusMap is the map that MapCtrl also shows.
        /// </summary>
        private PageLayoutControl pageCtrl;
        private TOCControl toCtrl;
        IMarkerElement markerElement = new MarkerElement() { };//定义一个标记元素来保存地图当中被选中的要素
        /// <summary>
        /// Written by HitTest on each right-click in the table of contents and read by the
        /// property, attribute and attribute-table handlers, so those dialogs act on the last node
        /// that was right-clicked; a click on a non-layer node also overwrites it.
        /// </summary>
        private ILayer layer;
        /// <summary>
        /// InitializeComponent must run first so splitContainer1 and the tab pages exist before the
        /// PIE controls are added to them.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            //请注意下面的初始化顺序！
            toCtrl = new TOCControl();
            toCtrl.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(toCtrl);
            //注册字体和翻译器，未来会整合到应用框架中。当前Control需要用到
            LanguageManager.GetInstance().InstallFonts();
            LanguageManager.GetInstance().InstallTranslator();
            // The fonts and translator are installed before the map and layout controls are
            // constructed, since those controls rely on them.
            MapCtrl = new MapControl();
            MapCtrl.Dock = DockStyle.Fill;
            this.tabPage1.Controls.Add(MapCtrl);
            MapCtrl.MouseMove += MapCtrl_MouseMove;
            pageCtrl = new PageLayoutControl();
            pageCtrl.Dock = DockStyle.Fill;
            this.tabPage2.Controls.Add(pageCtrl);

            //重要：请注意下面三行语句的顺序
            MapCtrl.FocusMap = pageCtrl.FocusMap;
            // The map control takes the layout's map before the table of contents is bound to the
            // layout control, so all three controls refer to one map object.
            toCtrl.SetBuddyControl(pageCtrl);
            // The map view starts active because tab 0 is selected by default; this matches the
            // first branch of tabControl1_SelectedIndexChanged.
            MapCtrl.Activate();
            pageCtrl.DeActivate();
            // A full refresh draws the shared map once at start-up; SetPageBrowseTool(false) then
            // disables the layout buttons, because the layout view is inactive.
            this.MapCtrl.PartialRefresh(ViewDrawPhaseType.All);
            //设置制图视图浏览按钮的缺省状态
            SetPageBrowseTool(false);

            this.toCtrl.MouseClick += toCtrl_MouseClick;
        }
        /// <summary>
        /// Keeps exactly one view active. Index 0 activates the map view and disables the five
        /// layout browse buttons, index 1 activates the layout view and enables them, and any other
        /// index changes nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                MapCtrl.Activate();
                pageCtrl.DeActivate();
                this.MapCtrl.PartialRefresh(ViewDrawPhaseType.All);
                //设置制图视图浏览按钮的状态
                SetPageBrowseTool(false);
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                pageCtrl.Activate();
                MapCtrl.DeActivate();
                // Refreshing after activation redraws the layout with any layers that were added
                // while the map view was active.
                this.pageCtrl.PartialRefresh(ViewDrawPhaseType.All);

                //设置制图视图浏览按钮的状态
                SetPageBrowseTool(true);
            }

        }

        /// <summary>
        /// Only right-clicks are handled. HitTest fills the node type and, through the ref
        /// argument, the layer field. The node type then picks the map, raster or vector context
        /// menu, shown at the click point. Other node types show no menu, but the layer field has
        /// still been updated.
        /// </summary>
        private void toCtrl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                PIETOCNodeType type = PIETOCNodeType.PIETOCNode_UnKnow;
                IMap map = null;
                Object o1 = null;
                Object o2 = null;
                this.toCtrl.HitTest(e.X, e.Y, ref type, ref map, ref layer, ref o1, ref o2);
                switch (type)
                {
                    case PIETOCNodeType.PIETOCNode_Map:
                        this.RightMenuMap.Show(this.toCtrl, new Point(e.X, e.Y));
                        break;
                    case PIETOCNodeType.PIETOCNode_RasterLayer:
                        this.RightMenuRaster.Show(this.toCtrl, new Point(e.X, e.Y));
                        break;
                    case PIETOCNodeType.PIETOCNode_VectorLayer:
                        this.RightMnueVector.Show(this.toCtrl, new Point(e.X, e.Y));
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the map-view version of the raster-loading command; the ribbon's add-raster
        /// button uses a different command class hooked to the layout control.
        /// </summary>
        private void RmenuAddRaster_Click(object sender, EventArgs e)
        {
            AddRasterDataCommand cmd = new AddRasterDataCommand();
            cmd.OnCreate(MapCtrl);
            cmd.OnClick();
        }

        private void 添加矢量数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ICommand cmd = new VectorCommand();
            cmd.OnCreate(MapCtrl);
            cmd.OnClick();
        }

        private void RmenuZoomTOLayer_Click(object sender, EventArgs e)
        {

            // Zoom and delete in both layer menus hook to the layout control. Since its map is the
            // shared focus map, the command works on the same layers that the map tab shows.
            ZoomToLayerCommand cmd = new ZoomToLayerCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();

        }

        private void RmenuDeleteLayer_Click(object sender, EventArgs e)
        {
            DeleteLayerCommand cmd = new DeleteLayerCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        //栅格右键属性
        private void DeleteRasterLayer_Click(object sender, EventArgs e)
        {
            DeleteLayerCommand cmd = new DeleteLayerCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        private void ZoomToLayerVector_Click(object sender, EventArgs e)
        {
            ZoomToLayerCommand cmd = new ZoomToLayerCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        /// <summary>
        /// Opens the spatial-reference picker on the shared focus map, preset to the map's current
        /// reference. On cancel, the map is left unchanged. On OK, the new reference is assigned
        /// and the map, cast to IActiveView, is redrawn.
        /// </summary>
        private void LayerCoordinate_Click(object sender, EventArgs e)
        {
            IMap focusMap = MapCtrl.FocusMap;
            SpatialReferenceSelectorDialog srsDlg = new SpatialReferenceSelectorDialog();
            srsDlg.SetMap(focusMap);
            srsDlg.SpatialReference = focusMap.SpatialReference;
            // ShowDialog here returns an int, so the WinForms OK value is cast before comparing.
            if (srsDlg.ShowDialog() != (int)System.Windows.Forms.DialogResult.OK)
                return;
            focusMap.SpatialReference = srsDlg.SpatialReference;
            //更新图层坐标系统后，强制更新地图视图
            (focusMap as IActiveView).PartialRefresh(ViewDrawPhaseType.All);
        }

        /// <summary>
        /// Uses the layer stored by the last right-click together with the focus map; the vector
        /// menu's attribute entry below runs the same dialog.
        /// </summary>
        private void RasterAttribute_Click(object sender, EventArgs e)
        {
            IMap focusMap = MapCtrl.FocusMap;
            LayerPropertyDialog LPDlg = new LayerPropertyDialog();
            LPDlg.Initial(focusMap, layer);
            LPDlg.ShowDialog();

        }

        private void VectorAttribute_Click(object sender, EventArgs e)
        {
            IMap focusMap = MapCtrl.FocusMap;
            LayerPropertyDialog LPDlg = new LayerPropertyDialog();
            LPDlg.Initial(focusMap, layer);
            LPDlg.ShowDialog();
        }

        /// <summary>
        /// Opens the feature attribute table for the right-clicked layer; this entry exists only on
        /// the vector-layer menu.
        /// </summary>
        private void PropertySheet_Click(object sender, EventArgs e)
        {
            IMap focusMap = MapCtrl.FocusMap;
            FeatureLayerAttributeDialog fm = new FeatureLayerAttributeDialog();
            fm.Initial(focusMap, layer);
            fm.ShowDialog();

        }




        /// <summary>
        /// The zoom-in, zoom-out and pan tools stay in effect until another tool replaces
        /// CurrentTool; each click creates a fresh tool instance.
        /// </summary>
        private void btnZoomIn_Click_1(object sender, EventArgs e)
        {
            MapZoomInTool zoomInTool = new MapZoomInTool();
            zoomInTool.OnCreate(MapCtrl);
            MapCtrl.CurrentTool = zoomInTool;
        }

        private void btnZoomOut_Click_1(object sender, EventArgs e)
        {
            MapZoomOutTool zoomOutTool = new MapZoomOutTool();
            zoomOutTool.OnCreate(MapCtrl);
            MapCtrl.CurrentTool = zoomOutTool;
        }

        private void btnPan_Click_1(object sender, EventArgs e)
        {
            PanTool panTool = new PanTool();
            panTool.OnCreate(MapCtrl);
            MapCtrl.CurrentTool = panTool;
        }

        /// <summary>
        /// Full extent is a one-shot command, so OnClick runs it immediately instead of installing
        /// it as the current tool.
        /// </summary>
        private void btnFullExtent_Click_1(object sender, EventArgs e)
        {
            FullExtentCommand cmd = new FullExtentCommand();
            cmd.OnCreate(MapCtrl);
            cmd.OnClick();
        }

        /// <summary>
        /// The layout tools below hook to pageCtrl; their buttons are enabled only while the layout
        /// tab is active (see SetPageBrowseTool).
        /// </summary>
        private void btnPageZoomIn_Click_1(object sender, EventArgs e)
        {
            PageZoomInTool cmd = new PageZoomInTool();
            cmd.OnCreate(pageCtrl);
            pageCtrl.CurrentTool = cmd;
        }

        private void btnpageZoomOut_Click_1(object sender, EventArgs e)
        {
            PageZoomOutTool cmd = new PageZoomOutTool();
            cmd.OnCreate(pageCtrl);
            pageCtrl.CurrentTool = cmd;
        }

        private void toolPagePan_Click_1(object sender, EventArgs e)
        {
            PagePanTool cmd = new PagePanTool();
            cmd.OnCreate(pageCtrl);
            pageCtrl.CurrentTool = cmd;
        }

        //视图制图缩放全局
        private void btnPageWhole_Click_1(object sender, EventArgs e)
        {
            PageZoomToWhole cmd = new PageZoomToWhole();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        //视图制图放大100%
        private void btnPage100_Click_1(object sender, EventArgs e)
        {
            PageZoomToOrigin cmd = new PageZoomToOrigin();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        //控制制图工具栏按钮
        private void SetPageBrowseTool(bool enabled)
        {
            // Covers the five layout-view buttons. The map-view buttons and the identify tool are
            // never toggled here.
            btnPageZoomIn.Enabled = enabled;
            btnpageZoomOut.Enabled = enabled;
            toolPagePan.Enabled = enabled;
            btnPageWhole.Enabled = enabled;
            btnPage100.Enabled = enabled;
        }

        /// <summary>
        /// The status labels update only when clicked, not when the map changes.
        /// </summary>
        private void LabMapName_Click(object sender, EventArgs e)
        {
            labMapName.Text = "地图名称:" + MapCtrl.FocusMap.Name;
        }

        private void LabCoor_Click(object sender, EventArgs e)
        {
            // When the map has no spatial reference, nothing is shown; otherwise the
            // pretty-printed WKT appears in a message box.
            if (MapCtrl.FocusMap.SpatialReference == null)
                return;
            string wkt = "地图坐标系:" + MapCtrl.FocusMap.SpatialReference.ExportToPrettyWkt();
            MessageBox.Show(wkt);

        }

        private void LabLayerCount_Click(object sender, EventArgs e)
        {
            labLayerCount.Text = string.Format("地图数量:{0}", MapCtrl.FocusMap.LayerCount);
        }
        /// <summary>
        /// Runs on every mouse move over the map control. It converts the screen pixel to map units
        /// with the current display transformation and writes both coordinates to the status bar.
        /// </summary>
        private void MapCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            IPoint pMapPoint = MapCtrl.ToMapPoint(e.X, e.Y);//将屏幕坐标转变为地图坐标，得到此时鼠标停放的位置的坐标
            labMapXY.Text = string.Format("地图坐标: {0},{1}", pMapPoint.X, pMapPoint.Y);
        }

        private void toolAddRasterData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The ribbon's raster button hooks its command to the layout control, while the
            // ribbon's vector button below hooks its command to the map control.
            RasterCommand cmd = new RasterCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();

        }

        private void toolAddDataCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            ICommand cmd = new VectorCommand();
            cmd.OnCreate(MapCtrl);
            cmd.OnClick();

        }

        /// <summary>
        /// Shows the band-math dialog for the focus map. On cancel, the dialog is disposed and
        /// nothing runs. On OK, the dialog's parameters go to BandOperAlgo, which is loaded by
        /// class name from PIE.CommonAlgo.dll. Progress and completion events are subscribed before
        /// ExecuteAlgo, so they fire during that call.
        /// </summary>
        private void BandOper_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UtilityOperBandDialog dlg = new UtilityOperBandDialog();
            dlg.SetMap(MapCtrl.FocusMap);
            dlg.ReInit();
            if (dlg.ShowDialog() != (int)System.Windows.Forms.DialogResult.OK)
            {
                dlg.Dispose();
            }
            else
            {
                BandOper_Exchange_Info param = dlg.GetParams();
                ISystemAlgo algo = AlgoFactory.Instance().CreateAlgo("PIE.CommonAlgo.dll", "PIE.CommonAlgo.BandOperAlgo");
                algo.Name = "波段运算";
                algo.Params = param;
                ISystemAlgoEvents events = algo as ISystemAlgoEvents;
                events.OnProgressChanged += AlgoEvent_OnProgressChanged;
                events.OnExecuteCompleted += AlgoEvent_OnExecuteCompleted;
                // Only a true result opens the output file as a layer; if the layer factory
                // returns null, the map stays unchanged.
                bool ret = AlgoFactory.Instance().ExecuteAlgo(algo);
                if (ret)
                {
                    ILayer pLayer;
                    pLayer = LayerFactory.CreateDefaultLayer(param.OutputFilePath);
                    if (pLayer == null)
                        return;
                    // Index 0 puts the result at the top of the layer order, so it draws above the
                    // existing layers.
                    this.MapCtrl.ActiveView.FocusMap.AddLayer(pLayer, 0);
                    this.MapCtrl.ActiveView.PartialRefresh(ViewDrawPhaseType.All);
                }
            }
        }
        /// <summary>
        /// Receives the percentage done. Convert.ToInt32 rounds half to even, so 42.7 shows as 43
        /// and 42.5 as 42, on both the bar and the label. The return value 1 is passed back to the
        /// algorithm framework.
        /// </summary>
        private int AlgoEvent_OnProgressChanged(double complete, String msg, ISystemAlgo algo)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            progresBar.Value = Convert.ToInt32(complete);
            this.labProMsg.Text = Convert.ToInt32(complete) + "%";
            return 1;
        }
        /// <summary>
        /// Reads the algorithm's last error code. A nonzero code reports failure by the algorithm's
        /// name and returns, leaving the progress bar at its last value. Zero shows the success
        /// message, then clears the bar and the label.
        /// </summary>
        private void AlgoEvent_OnExecuteCompleted(ISystemAlgo algo)
        {
            int lastError = -1;
            string lastErrorMsg = "";
            algo.GetErrorInfo(ref lastError, ref lastErrorMsg);
            if (lastError != 0)
            {
                MessageBox.Show(algo.Name + "执行失败！");
                return;
            }
            MessageBox.Show("波段运算执行成功");
            progresBar.Value = 0;
            this.labProMsg.Text = "";
        }

        /// <summary>
        /// Applies the stretch chosen in barEditItem1 to the map view's current layer. The four
        /// tests are separate ifs, but at most one can match, because only the percentage items
        /// contain "%". The initial edit value is an empty string, which matches none of them. Each
        /// branch quietly returns if there is no current layer, the layer is not a raster, or its
        /// renderer is not an IRasterStretch.
        /// </summary>
        private void Enhan_Stretch1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(barEditItem1.EditValue.ToString() == "直方图均衡化")
            {
                if (this.MapCtrl.ActiveView.CurrentLayer == null)
                    return;
                IRasterLayer pRasterLayer = this.MapCtrl.ActiveView.CurrentLayer as IRasterLayer;
                if (pRasterLayer == null)
                    return;
                IRasterStretch pStretch = pRasterLayer.Render as IRasterStretch;
                if (pStretch == null)
                    return;
                pStretch.StretchType = RasterStretchType.HistogramEqualize;
                // RaiseRenderChanged notifies listeners of the renderer change before the view is
                // redrawn.
                pRasterLayer.RaiseRenderChanged();
                this.MapCtrl.ActiveView.PartialRefresh(ViewDrawPhaseType.All);
            }
            if (barEditItem1.EditValue.ToString() == "标准差拉伸")
            {
                if (this.MapCtrl.ActiveView.CurrentLayer == null)
                    return;
                IRasterLayer pRasterLayer = this.MapCtrl.ActiveView.CurrentLayer as IRasterLayer;
                if (pRasterLayer == null)
                    return;
                IRasterStretch pStretch = pRasterLayer.Render as IRasterStretch;
                if (pStretch == null)
                    return;
                pStretch.StretchType = RasterStretchType.SD;
                pRasterLayer.RaiseRenderChanged();
                this.MapCtrl.ActiveView.PartialRefresh(ViewDrawPhaseType.All);
            }
            if (barEditItem1.EditValue.ToString() == "不拉伸")
            {
                if (this.MapCtrl.ActiveView.CurrentLayer == null)
                    return;
                IRasterLayer pRasterLayer = this.MapCtrl.ActiveView.CurrentLayer as IRasterLayer;
                if (pRasterLayer == null)
                    return;
                IRasterStretch pStretch = pRasterLayer.Render as IRasterStretch;
                if (pStretch == null)
                    return;
                // No stretch is expressed as a linear stretch clipping 0 percent.
                pStretch.StretchType = RasterStretchType.Linear;
                pStretch.LinearStretchPercent = 0;
                pRasterLayer.RaiseRenderChanged();
                this.MapCtrl.ActiveView.PartialRefresh(ViewDrawPhaseType.All);
            }
            if (barEditItem1.EditValue.ToString().Contains("%"))
            {
                if (this.MapCtrl.ActiveView.CurrentLayer == null)
                    return;
                IRasterLayer pRasterLayer = this.MapCtrl.ActiveView.CurrentLayer as IRasterLayer;
                if (pRasterLayer == null)
                    return;
                IRasterStretch pStretch = pRasterLayer.Render as IRasterStretch;
                if (pStretch == null)
                    return;
                // The percent sign is stripped and the rest parsed as an integer; for example,
                // "3%" becomes "3", giving a 3 percent linear stretch. Text that does not parse
                // leaves the renderer unchanged.
                String strPer = barEditItem1.EditValue.ToString();
                strPer=strPer.Replace("%", "");
                Console.WriteLine(strPer);
                if (!int.TryParse(strPer, out int percent))
                    return;
                pStretch.StretchType = RasterStretchType.Linear;
                pStretch.LinearStretchPercent = percent;
                pRasterLayer.RaiseRenderChanged();
                this.MapCtrl.ActiveView.PartialRefresh(ViewDrawPhaseType.All);
            }
        }

        private void RasterIdentifyTool_Click(object sender, EventArgs e)
        {
            // Unlike the zoom and pan tools, this tool gets OnClick before it is installed as the
            // current tool.
            RasterIdentifyTool tool = new RasterIdentifyTool();
            tool.OnCreate(MapCtrl);
            tool.OnClick();
            MapCtrl.CurrentTool = tool;
        }

        /// <summary>
        /// Expects text shaped like the list items, such as "1:5000". Text shorter than three
        /// characters is ignored. The first two characters are dropped, so "1:5000" yields 5000,
        /// which becomes the display's map scale. Text that does not parse, or any value below 1,
        /// is ignored.
        /// </summary>
        private void toolStripComboBox1_TextChanged(object sender, EventArgs e)
        {
            String strText = toolStripComboBox1.Text;
            int strLen = strText.Length;
            if (strLen < 3)
                return;
            String strValue = strText.Substring(2, strLen - 2);
            if (!double.TryParse(strValue, out double scale) || scale < 1)
                return;
            this.MapCtrl.ActiveView.DisplayTransformation.MapScale = scale;
            this.MapCtrl.ActiveView.PartialRefresh(ViewDrawPhaseType.All);
        }

        private void ToolAttriQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AttributeIdentifyTool ait = new AttributeIdentifyTool();
            ait.OnCreate(MapCtrl);
            MapCtrl.CurrentTool = ait;
        }

        private void Resample_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The resample command hooks to the map control and runs at once; the ribbon's other
            // resample button has no click handler.
            ImageResample imageResample = new ImageResample();
            imageResample.OnCreate(MapCtrl);
            imageResample.OnClick();
        }

        /// <summary>
        /// Opens the clip form without blocking, passing a new graphics layer and a hook helper
        /// that points at the map control; the second InitialData argument is null.
        /// </summary>
        private void ImageClipAlgoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GraphicsLayer graphicsLayer = new GraphicsLayer();
            IHookHelper hookHelper = new HookHelper();
            hookHelper.Hook = this.MapCtrl;
            FrmImageClip frmImage = new FrmImageClip(graphicsLayer);
            frmImage.InitialData(hookHelper, null);
            frmImage.Show();
        }

        /// <summary>
        /// 年月度数据合成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void yearMix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The window gets the focus map and is opened without blocking, so the refresh below
            // runs right away, not after the window closes. The DMSP, NPP and ImageContinue
            // handlers follow the same pattern.
            YearMix yearMix = new YearMix();
            yearMix.map = this.MapCtrl.FocusMap;
            yearMix.Show();
            this.MapCtrl.PartialRefresh(ViewDrawPhaseType.All);
        }

        /// <summary>
        /// 过饱和处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DMSPButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DMSP dmsp = new DMSP();
            dmsp.map = this.MapCtrl.FocusMap;
            dmsp.Show();
            this.MapCtrl.PartialRefresh(ViewDrawPhaseType.All);
        }

        /// <summary>
        /// DN值相互回归
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DMSP_NPPBotton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NPP npp = new NPP();
            npp.map = this.MapCtrl.FocusMap;
            npp.Show();
            this.MapCtrl.PartialRefresh(ViewDrawPhaseType.All);
        }



        /// <summary>
        /// 影像连续性修正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imagecontinue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImageContinue imageContinue = new ImageContinue();
            imageContinue.map = this.MapCtrl.FocusMap;
            imageContinue.Show();
            this.MapCtrl.PartialRefresh(ViewDrawPhaseType.All);
        }

        /// <summary>
        /// The element-selection tool and the later text tool become the layout's current tool,
        /// while the north arrow, scale bar, legend, page setting and convert commands run once
        /// through OnClick.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectElementTool cmd = new SelectElementTool();
            cmd.OnCreate(pageCtrl);
            pageCtrl.CurrentTool = cmd;
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddNorthArrowCommand cmd = new AddNorthArrowCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        private void AddPageScaleBarCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddPageScaleBarCommand cmd = new AddPageScaleBarCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        private void AddPageLegendCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddPageLegendCommand cmd = new AddPageLegendCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        private void DrawTextElementTool_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DrawTextElementTool cmd = new DrawTextElementTool();
            cmd.OnCreate(pageCtrl);
            pageCtrl.CurrentTool = cmd;
        }

        private void PageSettingCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PageSettingCommand cmd = new PageSettingCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        private void ConvertToGraphicsCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ConvertToGraphicsCommand cmd = new ConvertToGraphicsCommand();
            cmd.OnCreate(pageCtrl);
            cmd.OnClick();
        }

        /// <summary>
        /// Switches to the layout tab, then activates the layout explicitly before export. Setting
        /// SelectedIndex to a new value also raises SelectedIndexChanged.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.tabControl1.SelectedIndex = 1;
            this.pageCtrl.Activate();
            this.MapCtrl.DeActivate();


            SaveFileDialog pSaveFileDialog = new SaveFileDialog();
            pSaveFileDialog.Title = "地图文档另存为";
            pSaveFileDialog.Filter = "图片(*.png)|*.png";
            if (pSaveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string strSaveFilePath = pSaveFileDialog.FileName;
            if (string.IsNullOrEmpty(strSaveFilePath))
                return;

            // Writes the page layout to PNG at 96 dpi with the remaining options null. Success is
            // judged only by whether the file exists afterwards.
            pageCtrl.PageLayout.OutputPNG(strSaveFilePath, 96, null, null, null);

            if (System.IO.File.Exists(strSaveFilePath))
                MessageBox.Show("导出图片完成");
            else
                MessageBox.Show("导出图片失败");
        }

        /// <summary>
        /// 栅格增强控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RasterEnhance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works only on a raster current layer; a null or non-raster layer makes the click do
            // nothing. The brightness, contrast and transparency from the dialog are applied only
            // on OK, and only if the renderer also implements IRasterDisplayProps; a null renderer
            // fails that test too.
            if (this.MapCtrl.ActiveView.CurrentLayer == null)
                return;
            IRasterLayer pRasterLayer = this.MapCtrl.ActiveView.CurrentLayer as IRasterLayer;
            if (pRasterLayer != null)
            {
                FormRasterParam formRasterParam = new FormRasterParam(pRasterLayer);
                formRasterParam.ShowDialog();
                if (formRasterParam.DialogResult == DialogResult.OK)
                {
                    IRasterStretch pStretch = pRasterLayer.Render as IRasterStretch;
                    if (!(pStretch is IRasterDisplayProps))
                        return;
                    (pStretch as IRasterDisplayProps).BrightnessValue = formRasterParam.Brightness;
                    (pStretch as IRasterDisplayProps).ContrastValue = formRasterParam.Contrast;
                    (pStretch as IRasterDisplayProps).TransparencyValue = formRasterParam.Transparency;
                    pRasterLayer.RaiseRenderChanged();
                    this.MapCtrl.ActiveView.PartialRefresh(ViewDrawPhaseType.All);
                }
            }
        }

        private void GDPAnalog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The GDP window gets the focus map and is first opened modelessly and hidden, then
            // reopened modally. Only an OK result with a non-null OutputLayer changes the map.
            GDP gdp = new GDP();
            gdp.map = this.MapCtrl.FocusMap;
            gdp.Show();
            gdp.Visible = false;
            if (gdp.ShowDialog() == DialogResult.OK)
            {
                IRasterLayer pLayer = gdp.OutputLayer;
                if (pLayer == null)
                    return;
                // Builds a green-to-red ramp, applies it to band 0 of the result through a stretch
                // colour-ramp renderer, and inserts the layer at index 0 so it draws on top.
                IAlgorithmicColorRamp colorRamp = new AlgorithmicColorRamp();
                colorRamp.FromColor = Color.Green;
                colorRamp.ToColor = Color.Red;
                colorRamp.CreateRamp();
                IRasterStretchColorRampRender colorRampRender = new RasterStretchColorRampRender();//线性拉伸渲染
                colorRampRender.BandIndex = 0;
                colorRampRender.ClassColors = (colorRamp as IColorRamp).GetColors();
                pLayer.Render = colorRampRender as IRasterRender;
                MapCtrl.AddLayer(pLayer, 0);
                MapCtrl.PartialRefresh(ViewDrawPhaseType.All);
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Process.Start with a web address hands it to the shell, which opens the default
            // browser; the two handlers below work the same way.
            System.Diagnostics.Process.Start("https://ngdc.noaa.gov/eog/download.html"); //打开网址
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://eogdata.mines.edu/nighttime_light");//打开网址
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://docs.example/operation-manual");// 打开操作文档
        }

        /// <summary>
        /// Recursively deletes the directory named by RasterIO.CacheDir if it exists. The
        /// confirmation appears even when there was no directory to delete. Only IO and
        /// access-denied exceptions are caught and reported; any other exception propagates to the
        /// caller.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Directory.Exists(RasterIO.CacheDir))
                    Directory.Delete(RasterIO.CacheDir, true);//清除缓存
                MessageBox.Show("缓存已清除");
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("缓存清除失败：" + ex.Message);
            }
        }
    }
}
