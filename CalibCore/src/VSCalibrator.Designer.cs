namespace CalibCore
{
    partial class VSCalibrator
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VSCalibrator));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.openCalibratorDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveCalibratorDialog = new System.Windows.Forms.SaveFileDialog();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlCoordinates = new System.Windows.Forms.Panel();
            this.dgvCoordinates = new System.Windows.Forms.DataGridView();
            this.colUsing = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorldX = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.colWorldY = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.colWorldZ = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.colPixelX = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.colPixelY = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.calibrationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCaptured = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingCoordinates = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.CoordinatesTable = new System.Data.DataTable();
            this.dcCalibration = new System.Data.DataColumn();
            this.dcUse = new System.Data.DataColumn();
            this.dcNumber = new System.Data.DataColumn();
            this.dcWorldX = new System.Data.DataColumn();
            this.dcWorldY = new System.Data.DataColumn();
            this.dcWorldZ = new System.Data.DataColumn();
            this.dcPixelX = new System.Data.DataColumn();
            this.dcPixelY = new System.Data.DataColumn();
            this.dcWorldA = new System.Data.DataColumn();
            this.dcWorldB = new System.Data.DataColumn();
            this.dcWorldC = new System.Data.DataColumn();
            this.dcWorldL1 = new System.Data.DataColumn();
            this.dcWorldL2 = new System.Data.DataColumn();
            this.dcWorldFL1 = new System.Data.DataColumn();
            this.dcWorldFL2 = new System.Data.DataColumn();
            this.dcCaptured = new System.Data.DataColumn();
            this.CalibrationTable = new System.Data.DataTable();
            this.dcCalibrationNumber = new System.Data.DataColumn();
            this.dcVisionMaker = new System.Data.DataColumn();
            this.dcVisionModel = new System.Data.DataColumn();
            this.dcVisionLocation = new System.Data.DataColumn();
            this.dcIPAddress = new System.Data.DataColumn();
            this.dcPort = new System.Data.DataColumn();
            this.dcNewLineCode = new System.Data.DataColumn();
            this.dcRole = new System.Data.DataColumn();
            this.dcOffsetX = new System.Data.DataColumn();
            this.dcOffsetY = new System.Data.DataColumn();
            this.dcOffsetZ = new System.Data.DataColumn();
            this.dcResWidth = new System.Data.DataColumn();
            this.dcResHeight = new System.Data.DataColumn();
            this.dcResultScalingX = new System.Data.DataColumn();
            this.dcResultScalingY = new System.Data.DataColumn();
            this.dcResultViewWidth = new System.Data.DataColumn();
            this.dcResultViewHeight = new System.Data.DataColumn();
            this.dcResultM11 = new System.Data.DataColumn();
            this.dcResultM12 = new System.Data.DataColumn();
            this.dcResultM13 = new System.Data.DataColumn();
            this.dcResultM21 = new System.Data.DataColumn();
            this.dcResultM22 = new System.Data.DataColumn();
            this.dcResultM23 = new System.Data.DataColumn();
            this.dcResultM31 = new System.Data.DataColumn();
            this.dcResultM32 = new System.Data.DataColumn();
            this.dcResultM33 = new System.Data.DataColumn();
            this.dcCurrentM11 = new System.Data.DataColumn();
            this.dcCurrentM12 = new System.Data.DataColumn();
            this.dcCurrentM13 = new System.Data.DataColumn();
            this.dcCurrentM21 = new System.Data.DataColumn();
            this.dcCurrentM22 = new System.Data.DataColumn();
            this.dcCurrentM23 = new System.Data.DataColumn();
            this.dcCurrentM31 = new System.Data.DataColumn();
            this.dcCurrentM32 = new System.Data.DataColumn();
            this.dcCurrentM33 = new System.Data.DataColumn();
            this.dcResultM34 = new System.Data.DataColumn();
            this.dcCurrentM34 = new System.Data.DataColumn();
            this.dcResultM14 = new System.Data.DataColumn();
            this.dcResultM24 = new System.Data.DataColumn();
            this.dcCurrentM14 = new System.Data.DataColumn();
            this.dcCurrentM24 = new System.Data.DataColumn();
            this.dtLocationTable = new System.Data.DataTable();
            this.dcLocationId = new System.Data.DataColumn();
            this.dcLocationName = new System.Data.DataColumn();
            this.dtMakerTable = new System.Data.DataTable();
            this.dcMakerName = new System.Data.DataColumn();
            this.dtModel = new System.Data.DataTable();
            this.dcModelMaker = new System.Data.DataColumn();
            this.dcModelModel = new System.Data.DataColumn();
            this.dcResolutionWidth = new System.Data.DataColumn();
            this.dcResolutionHeight = new System.Data.DataColumn();
            this.dtTerminationTable = new System.Data.DataTable();
            this.dcTerminationId = new System.Data.DataColumn();
            this.dcCharacters = new System.Data.DataColumn();
            this.dtCSModeTable = new System.Data.DataTable();
            this.dcCSModeId = new System.Data.DataColumn();
            this.dcCSModeMode = new System.Data.DataColumn();
            this.NavCoordinates = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbRobotPosition2 = new System.Windows.Forms.ToolStripButton();
            this.tsbSensoredPosition2 = new System.Windows.Forms.ToolStripButton();
            this.tsbShowZ = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveFirstItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem1 = new System.Windows.Forms.ToolStripButton();
            this.lbTeachingPoints = new System.Windows.Forms.Label();
            this.pnlRightSide = new System.Windows.Forms.Panel();
            this.pnlSelection = new System.Windows.Forms.Panel();
            this.lbSelectionFL2 = new System.Windows.Forms.Label();
            this.lbValueFL2 = new System.Windows.Forms.Label();
            this.lbSelectionFL1 = new System.Windows.Forms.Label();
            this.lbValueFL1 = new System.Windows.Forms.Label();
            this.lbSelectionL2 = new System.Windows.Forms.Label();
            this.lbValueL2 = new System.Windows.Forms.Label();
            this.lbSelectionL1 = new System.Windows.Forms.Label();
            this.lbValueL1 = new System.Windows.Forms.Label();
            this.lbSelectionC = new System.Windows.Forms.Label();
            this.lbValueC = new System.Windows.Forms.Label();
            this.lbSelectionB = new System.Windows.Forms.Label();
            this.lbValueB = new System.Windows.Forms.Label();
            this.lbSelectionA = new System.Windows.Forms.Label();
            this.lbValueA = new System.Windows.Forms.Label();
            this.lbSelectionZ = new System.Windows.Forms.Label();
            this.lbValueZ = new System.Windows.Forms.Label();
            this.lbSelectionY = new System.Windows.Forms.Label();
            this.lbValueY = new System.Windows.Forms.Label();
            this.lbSelectionX = new System.Windows.Forms.Label();
            this.lbValueX = new System.Windows.Forms.Label();
            this.btnMoveRobot = new System.Windows.Forms.Button();
            this.lbSelection = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlCurrent = new System.Windows.Forms.Panel();
            this.pnlCurrentMatrix = new System.Windows.Forms.Panel();
            this.tbCurrentM34 = new System.Windows.Forms.TextBox();
            this.bindingCalibration = new System.Windows.Forms.BindingSource(this.components);
            this.tbCurrentM24 = new System.Windows.Forms.TextBox();
            this.tbCurrentM14 = new System.Windows.Forms.TextBox();
            this.tbCurrentM33 = new System.Windows.Forms.TextBox();
            this.tbCurrentM32 = new System.Windows.Forms.TextBox();
            this.tbCurrentM31 = new System.Windows.Forms.TextBox();
            this.tbCurrentM23 = new System.Windows.Forms.TextBox();
            this.tbCurrentM22 = new System.Windows.Forms.TextBox();
            this.tbCurrentM21 = new System.Windows.Forms.TextBox();
            this.tbCurrentM13 = new System.Windows.Forms.TextBox();
            this.tbCurrentM12 = new System.Windows.Forms.TextBox();
            this.tbCurrentM11 = new System.Windows.Forms.TextBox();
            this.pnlCurrentRightParenthesis = new System.Windows.Forms.Panel();
            this.pnlCurrentLeftParenthesis = new System.Windows.Forms.Panel();
            this.lbCurrentEqual = new System.Windows.Forms.Label();
            this.tlpCurrentMatrixSample = new System.Windows.Forms.TableLayoutPanel();
            this.lbCurrentM34 = new System.Windows.Forms.Label();
            this.lbCurrentM24 = new System.Windows.Forms.Label();
            this.lbCurrentM14 = new System.Windows.Forms.Label();
            this.lbCurrentM33 = new System.Windows.Forms.Label();
            this.lbCurrentM32 = new System.Windows.Forms.Label();
            this.lbCurrentM31 = new System.Windows.Forms.Label();
            this.lbCurrentM23 = new System.Windows.Forms.Label();
            this.lbCurrentM22 = new System.Windows.Forms.Label();
            this.lbCurrentM21 = new System.Windows.Forms.Label();
            this.pnlCurrentRightParenthesisSample = new System.Windows.Forms.Panel();
            this.lbCurrentM13 = new System.Windows.Forms.Label();
            this.lbCurrentM12 = new System.Windows.Forms.Label();
            this.pnlCurrentLeftParenthesisSample = new System.Windows.Forms.Panel();
            this.lbCurrentM11 = new System.Windows.Forms.Label();
            this.lbCurrentMatrix = new System.Windows.Forms.Label();
            this.pnlResult = new System.Windows.Forms.Panel();
            this.lbParameterName = new System.Windows.Forms.Label();
            this.pnlResultMatrix = new System.Windows.Forms.Panel();
            this.tbResultM34 = new System.Windows.Forms.TextBox();
            this.tbResultM24 = new System.Windows.Forms.TextBox();
            this.tbResultM14 = new System.Windows.Forms.TextBox();
            this.tbResultM33 = new System.Windows.Forms.TextBox();
            this.tbResultM32 = new System.Windows.Forms.TextBox();
            this.tbResultM31 = new System.Windows.Forms.TextBox();
            this.tbResultM23 = new System.Windows.Forms.TextBox();
            this.tbResultM22 = new System.Windows.Forms.TextBox();
            this.tbResultM21 = new System.Windows.Forms.TextBox();
            this.tbResultM13 = new System.Windows.Forms.TextBox();
            this.tbResultM12 = new System.Windows.Forms.TextBox();
            this.tbResultM11 = new System.Windows.Forms.TextBox();
            this.pnlResultLeftParenthesis = new System.Windows.Forms.Panel();
            this.pnlResultRightParenthesis = new System.Windows.Forms.Panel();
            this.lbResultEqual = new System.Windows.Forms.Label();
            this.tlpResultMatrixSample = new System.Windows.Forms.TableLayoutPanel();
            this.lbResultM34 = new System.Windows.Forms.Label();
            this.lbResultM24 = new System.Windows.Forms.Label();
            this.lbResultM14 = new System.Windows.Forms.Label();
            this.pnlResultRightParenthesisSample = new System.Windows.Forms.Panel();
            this.lbResultM33 = new System.Windows.Forms.Label();
            this.lbResultM32 = new System.Windows.Forms.Label();
            this.lbResultM31 = new System.Windows.Forms.Label();
            this.lbResultM23 = new System.Windows.Forms.Label();
            this.lbResultM22 = new System.Windows.Forms.Label();
            this.lbResultM21 = new System.Windows.Forms.Label();
            this.lbResultM13 = new System.Windows.Forms.Label();
            this.lbResultM12 = new System.Windows.Forms.Label();
            this.lbResultM11 = new System.Windows.Forms.Label();
            this.pnlResultLeftParenthesisSample = new System.Windows.Forms.Panel();
            this.btnWriteResult = new System.Windows.Forms.Button();
            this.lbResultMatrix = new System.Windows.Forms.Label();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.MelfaRxM = new AxMELFARXMLib.AxMelfaRxM();
            this.pnlVisionSensor = new System.Windows.Forms.Panel();
            this.tbResolutionHeight = new System.Windows.Forms.TextBox();
            this.lbResolutionHeight = new System.Windows.Forms.Label();
            this.tbResolutionWidth = new System.Windows.Forms.TextBox();
            this.lbResolutionWidth = new System.Windows.Forms.Label();
            this.lbResolution = new System.Windows.Forms.Label();
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.lbMode = new System.Windows.Forms.Label();
            this.cbTerminationCharacter = new System.Windows.Forms.ComboBox();
            this.lbTerminationCharacter = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.lbPort = new System.Windows.Forms.Label();
            this.ipaIPAddress = new IPAddressControl.IPAddressControl();
            this.lbIPaddress = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.lbLocation = new System.Windows.Forms.Label();
            this.cbModels = new System.Windows.Forms.ComboBox();
            this.bindingModels = new System.Windows.Forms.BindingSource(this.components);
            this.lbModel = new System.Windows.Forms.Label();
            this.cbMakers = new System.Windows.Forms.ComboBox();
            this.lbMaker = new System.Windows.Forms.Label();
            this.lbVisionSensor = new System.Windows.Forms.Label();
            this.pnlTabBase = new System.Windows.Forms.Panel();
            this.tabCalibrations = new System.Windows.Forms.TabControl();
            this.tpCalibration1 = new System.Windows.Forms.TabPage();
            this.tpCalibration2 = new System.Windows.Forms.TabPage();
            this.tpCalibration3 = new System.Windows.Forms.TabPage();
            this.tpCalibration4 = new System.Windows.Forms.TabPage();
            this.tpCalibration5 = new System.Windows.Forms.TabPage();
            this.tpCalibration6 = new System.Windows.Forms.TabPage();
            this.tpCalibration7 = new System.Windows.Forms.TabPage();
            this.tpCalibration8 = new System.Windows.Forms.TabPage();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.tsbRobotPosition = new System.Windows.Forms.ToolStripButton();
            this.tsbSensoredPosition = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.calibrationRelationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pnlHeader.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlCoordinates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingCoordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoordinatesTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLocationTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMakerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTerminationTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCSModeTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavCoordinates)).BeginInit();
            this.NavCoordinates.SuspendLayout();
            this.pnlRightSide.SuspendLayout();
            this.pnlSelection.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlCurrent.SuspendLayout();
            this.pnlCurrentMatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingCalibration)).BeginInit();
            this.tlpCurrentMatrixSample.SuspendLayout();
            this.pnlResult.SuspendLayout();
            this.pnlResultMatrix.SuspendLayout();
            this.tlpResultMatrixSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MelfaRxM)).BeginInit();
            this.pnlVisionSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingModels)).BeginInit();
            this.pnlTabBase.SuspendLayout();
            this.tabCalibrations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calibrationRelationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.btnSaveAs);
            this.pnlHeader.Controls.Add(this.btnNew);
            this.pnlHeader.Controls.Add(this.btnSave);
            this.pnlHeader.Controls.Add(this.btnLoad);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.TabStop = true;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = global::CalibCore.Properties.Resources.save24;
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::CalibCore.Properties.Resources.@new24;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::CalibCore.Properties.Resources.save24;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Image = global::CalibCore.Properties.Resources.open24;
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlFooter, "pnlFooter");
            this.pnlFooter.Name = "pnlFooter";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Image = global::CalibCore.Properties.Resources.close24;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // openCalibratorDialog
            // 
            this.openCalibratorDialog.DefaultExt = "ccc";
            resources.ApplyResources(this.openCalibratorDialog, "openCalibratorDialog");
            // 
            // saveCalibratorDialog
            // 
            this.saveCalibratorDialog.DefaultExt = "ccc";
            resources.ApplyResources(this.saveCalibratorDialog, "saveCalibratorDialog");
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.SystemColors.Window;
            this.pnlCenter.Controls.Add(this.pnlContent);
            this.pnlCenter.Controls.Add(this.pnlTabBase);
            resources.ApplyResources(this.pnlCenter, "pnlCenter");
            this.pnlCenter.Name = "pnlCenter";
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlCoordinates);
            this.pnlContent.Controls.Add(this.pnlRightSide);
            this.pnlContent.Controls.Add(this.pnlBottom);
            this.pnlContent.Controls.Add(this.pnlVisionSensor);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlContent_Paint);
            this.pnlContent.Resize += new System.EventHandler(this.pnlContent_Resize);
            // 
            // pnlCoordinates
            // 
            this.pnlCoordinates.Controls.Add(this.dgvCoordinates);
            this.pnlCoordinates.Controls.Add(this.NavCoordinates);
            this.pnlCoordinates.Controls.Add(this.lbTeachingPoints);
            resources.ApplyResources(this.pnlCoordinates, "pnlCoordinates");
            this.pnlCoordinates.Name = "pnlCoordinates";
            // 
            // dgvCoordinates
            // 
            this.dgvCoordinates.AllowUserToAddRows = false;
            this.dgvCoordinates.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(247)))));
            this.dgvCoordinates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCoordinates.AutoGenerateColumns = false;
            this.dgvCoordinates.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvCoordinates.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dgvCoordinates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCoordinates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUsing,
            this.colNumber,
            this.colWorldX,
            this.colWorldY,
            this.colWorldZ,
            this.colPixelX,
            this.colPixelY,
            this.calibrationDataGridViewTextBoxColumn,
            this.colCaptured});
            this.dgvCoordinates.DataSource = this.bindingCoordinates;
            resources.ApplyResources(this.dgvCoordinates, "dgvCoordinates");
            this.dgvCoordinates.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCoordinates.Name = "dgvCoordinates";
            this.dgvCoordinates.RowTemplate.Height = 21;
            this.dgvCoordinates.ShowCellErrors = false;
            this.dgvCoordinates.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCoordinates_CellValueChanged);
            this.dgvCoordinates.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCoordinates_RowValidated);
            this.dgvCoordinates.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvCoordinates_CurrentCellDirtyStateChanged);
            // 
            // colUsing
            // 
            this.colUsing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colUsing.DataPropertyName = "Use";
            this.colUsing.Frozen = true;
            resources.ApplyResources(this.colUsing, "colUsing");
            this.colUsing.Name = "colUsing";
            this.colUsing.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colNumber
            // 
            this.colNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colNumber.DataPropertyName = "Number";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.colNumber.DefaultCellStyle = dataGridViewCellStyle9;
            this.colNumber.Frozen = true;
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colWorldX
            // 
            this.colWorldX.DataPropertyName = "WorldX";
            this.colWorldX.DecimalPlaces = 3;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            this.colWorldX.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.colWorldX, "colWorldX");
            this.colWorldX.Maximum = new decimal(new int[] {
            80000,
            0,
            0,
            0});
            this.colWorldX.Minimum = new decimal(new int[] {
            80000,
            0,
            0,
            -2147483648});
            this.colWorldX.Name = "colWorldX";
            this.colWorldX.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWorldX.ThousandsSeparator = true;
            // 
            // colWorldY
            // 
            this.colWorldY.DataPropertyName = "WorldY";
            this.colWorldY.DecimalPlaces = 3;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            dataGridViewCellStyle11.NullValue = null;
            this.colWorldY.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.colWorldY, "colWorldY");
            this.colWorldY.Maximum = new decimal(new int[] {
            80000,
            0,
            0,
            0});
            this.colWorldY.Minimum = new decimal(new int[] {
            80000,
            0,
            0,
            -2147483648});
            this.colWorldY.Name = "colWorldY";
            this.colWorldY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWorldY.ThousandsSeparator = true;
            // 
            // colWorldZ
            // 
            this.colWorldZ.DataPropertyName = "WorldZ";
            this.colWorldZ.DecimalPlaces = 3;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dataGridViewCellStyle12.NullValue = null;
            this.colWorldZ.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.colWorldZ, "colWorldZ");
            this.colWorldZ.Maximum = new decimal(new int[] {
            80000,
            0,
            0,
            0});
            this.colWorldZ.Minimum = new decimal(new int[] {
            80000,
            0,
            0,
            -2147483648});
            this.colWorldZ.Name = "colWorldZ";
            this.colWorldZ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWorldZ.ThousandsSeparator = true;
            // 
            // colPixelX
            // 
            this.colPixelX.DataPropertyName = "PixelX";
            this.colPixelX.DecimalPlaces = 3;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            dataGridViewCellStyle13.NullValue = null;
            this.colPixelX.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.colPixelX, "colPixelX");
            this.colPixelX.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.colPixelX.Minimum = new decimal(new int[] {
            3000,
            0,
            0,
            -2147483648});
            this.colPixelX.Name = "colPixelX";
            this.colPixelX.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPixelX.ThousandsSeparator = true;
            // 
            // colPixelY
            // 
            this.colPixelY.DataPropertyName = "PixelY";
            this.colPixelY.DecimalPlaces = 3;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            dataGridViewCellStyle14.NullValue = null;
            this.colPixelY.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.colPixelY, "colPixelY");
            this.colPixelY.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.colPixelY.Minimum = new decimal(new int[] {
            3000,
            0,
            0,
            -2147483648});
            this.colPixelY.Name = "colPixelY";
            this.colPixelY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPixelY.ThousandsSeparator = true;
            // 
            // calibrationDataGridViewTextBoxColumn
            // 
            this.calibrationDataGridViewTextBoxColumn.DataPropertyName = "Calibration";
            resources.ApplyResources(this.calibrationDataGridViewTextBoxColumn, "calibrationDataGridViewTextBoxColumn");
            this.calibrationDataGridViewTextBoxColumn.Name = "calibrationDataGridViewTextBoxColumn";
            // 
            // colCaptured
            // 
            this.colCaptured.DataPropertyName = "Captured";
            resources.ApplyResources(this.colCaptured, "colCaptured");
            this.colCaptured.Name = "colCaptured";
            // 
            // bindingCoordinates
            // 
            this.bindingCoordinates.AllowNew = false;
            this.bindingCoordinates.DataMember = "CoordinatesTable";
            this.bindingCoordinates.DataSource = this.dataSet1;
            this.bindingCoordinates.Filter = "Calibration=1";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("ja");
            this.dataSet1.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("MakerModelRelation", "MakerTable", "ModelTable", new string[] {
                        "Maker"}, new string[] {
                        "Maker"}, false),
            new System.Data.DataRelation("CalibrationRelation", "CalibrationTable", "CoordinatesTable", new string[] {
                        "Calibration"}, new string[] {
                        "Calibration"}, false)});
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.CoordinatesTable,
            this.CalibrationTable,
            this.dtLocationTable,
            this.dtMakerTable,
            this.dtModel,
            this.dtTerminationTable,
            this.dtCSModeTable});
            // 
            // CoordinatesTable
            // 
            this.CoordinatesTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcCalibration,
            this.dcUse,
            this.dcNumber,
            this.dcWorldX,
            this.dcWorldY,
            this.dcWorldZ,
            this.dcPixelX,
            this.dcPixelY,
            this.dcWorldA,
            this.dcWorldB,
            this.dcWorldC,
            this.dcWorldL1,
            this.dcWorldL2,
            this.dcWorldFL1,
            this.dcWorldFL2,
            this.dcCaptured});
            this.CoordinatesTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("Relation1", "CalibrationTable", new string[] {
                        "Calibration"}, new string[] {
                        "Calibration"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.CoordinatesTable.TableName = "CoordinatesTable";
            // 
            // dcCalibration
            // 
            this.dcCalibration.AllowDBNull = false;
            this.dcCalibration.Caption = "Calibration";
            this.dcCalibration.ColumnName = "Calibration";
            this.dcCalibration.DataType = typeof(int);
            this.dcCalibration.DefaultValue = 1;
            // 
            // dcUse
            // 
            this.dcUse.ColumnName = "Use";
            this.dcUse.DataType = typeof(bool);
            this.dcUse.DefaultValue = false;
            // 
            // dcNumber
            // 
            this.dcNumber.AllowDBNull = false;
            this.dcNumber.Caption = "No.";
            this.dcNumber.ColumnName = "Number";
            this.dcNumber.DataType = typeof(int);
            this.dcNumber.DefaultValue = 1;
            // 
            // dcWorldX
            // 
            this.dcWorldX.ColumnName = "WorldX";
            this.dcWorldX.DataType = typeof(float);
            this.dcWorldX.DefaultValue = 0F;
            // 
            // dcWorldY
            // 
            this.dcWorldY.Caption = "World.Y";
            this.dcWorldY.ColumnName = "WorldY";
            this.dcWorldY.DataType = typeof(float);
            this.dcWorldY.DefaultValue = 0F;
            // 
            // dcWorldZ
            // 
            this.dcWorldZ.Caption = "World.Z";
            this.dcWorldZ.ColumnName = "WorldZ";
            this.dcWorldZ.DataType = typeof(float);
            this.dcWorldZ.DefaultValue = 0F;
            // 
            // dcPixelX
            // 
            this.dcPixelX.Caption = "Pixel.X";
            this.dcPixelX.ColumnName = "PixelX";
            this.dcPixelX.DataType = typeof(float);
            this.dcPixelX.DefaultValue = 0F;
            // 
            // dcPixelY
            // 
            this.dcPixelY.Caption = "Pixel.Y";
            this.dcPixelY.ColumnName = "PixelY";
            this.dcPixelY.DataType = typeof(float);
            this.dcPixelY.DefaultValue = 0F;
            // 
            // dcWorldA
            // 
            this.dcWorldA.Caption = "World.A";
            this.dcWorldA.ColumnName = "WorldA";
            this.dcWorldA.DataType = typeof(float);
            this.dcWorldA.DefaultValue = 180F;
            // 
            // dcWorldB
            // 
            this.dcWorldB.Caption = "World.B";
            this.dcWorldB.ColumnName = "WorldB";
            this.dcWorldB.DataType = typeof(float);
            this.dcWorldB.DefaultValue = 0F;
            // 
            // dcWorldC
            // 
            this.dcWorldC.Caption = "World.C";
            this.dcWorldC.ColumnName = "WorldC";
            this.dcWorldC.DataType = typeof(float);
            this.dcWorldC.DefaultValue = 180F;
            // 
            // dcWorldL1
            // 
            this.dcWorldL1.Caption = "World.L1";
            this.dcWorldL1.ColumnName = "WorldL1";
            this.dcWorldL1.DataType = typeof(float);
            this.dcWorldL1.DefaultValue = 0F;
            // 
            // dcWorldL2
            // 
            this.dcWorldL2.Caption = "World.L2";
            this.dcWorldL2.ColumnName = "WorldL2";
            this.dcWorldL2.DataType = typeof(float);
            this.dcWorldL2.DefaultValue = 0F;
            // 
            // dcWorldFL1
            // 
            this.dcWorldFL1.Caption = "World.FL1";
            this.dcWorldFL1.ColumnName = "WorldFL1";
            this.dcWorldFL1.DataType = typeof(int);
            this.dcWorldFL1.DefaultValue = 7;
            // 
            // dcWorldFL2
            // 
            this.dcWorldFL2.Caption = "World.FL2";
            this.dcWorldFL2.ColumnName = "WorldFL2";
            this.dcWorldFL2.DataType = typeof(int);
            this.dcWorldFL2.DefaultValue = 0;
            // 
            // dcCaptured
            // 
            this.dcCaptured.ColumnName = "Captured";
            this.dcCaptured.DataType = typeof(bool);
            this.dcCaptured.DefaultValue = false;
            // 
            // CalibrationTable
            // 
            this.CalibrationTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcCalibrationNumber,
            this.dcVisionMaker,
            this.dcVisionModel,
            this.dcVisionLocation,
            this.dcIPAddress,
            this.dcPort,
            this.dcNewLineCode,
            this.dcRole,
            this.dcOffsetX,
            this.dcOffsetY,
            this.dcOffsetZ,
            this.dcResWidth,
            this.dcResHeight,
            this.dcResultScalingX,
            this.dcResultScalingY,
            this.dcResultViewWidth,
            this.dcResultViewHeight,
            this.dcResultM11,
            this.dcResultM12,
            this.dcResultM13,
            this.dcResultM21,
            this.dcResultM22,
            this.dcResultM23,
            this.dcResultM31,
            this.dcResultM32,
            this.dcResultM33,
            this.dcCurrentM11,
            this.dcCurrentM12,
            this.dcCurrentM13,
            this.dcCurrentM21,
            this.dcCurrentM22,
            this.dcCurrentM23,
            this.dcCurrentM31,
            this.dcCurrentM32,
            this.dcCurrentM33,
            this.dcResultM34,
            this.dcCurrentM34,
            this.dcResultM14,
            this.dcResultM24,
            this.dcCurrentM14,
            this.dcCurrentM24});
            this.CalibrationTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Calibration"}, false)});
            this.CalibrationTable.TableName = "CalibrationTable";
            // 
            // dcCalibrationNumber
            // 
            this.dcCalibrationNumber.AllowDBNull = false;
            this.dcCalibrationNumber.Caption = "Calibration";
            this.dcCalibrationNumber.ColumnName = "Calibration";
            this.dcCalibrationNumber.DataType = typeof(int);
            this.dcCalibrationNumber.DefaultValue = 1;
            // 
            // dcVisionMaker
            // 
            this.dcVisionMaker.Caption = "Maker";
            this.dcVisionMaker.ColumnName = "Maker";
            // 
            // dcVisionModel
            // 
            this.dcVisionModel.Caption = "Model";
            this.dcVisionModel.ColumnName = "Model";
            // 
            // dcVisionLocation
            // 
            this.dcVisionLocation.Caption = "Location";
            this.dcVisionLocation.ColumnName = "LocationId";
            this.dcVisionLocation.DataType = typeof(int);
            this.dcVisionLocation.DefaultValue = -1;
            // 
            // dcIPAddress
            // 
            this.dcIPAddress.Caption = "IPAddress";
            this.dcIPAddress.ColumnName = "IPAddress";
            this.dcIPAddress.DefaultValue = "0.0.0.0";
            // 
            // dcPort
            // 
            this.dcPort.Caption = "Port";
            this.dcPort.ColumnName = "Port";
            this.dcPort.DataType = typeof(int);
            this.dcPort.DefaultValue = 0;
            // 
            // dcNewLineCode
            // 
            this.dcNewLineCode.Caption = "NewLineCode";
            this.dcNewLineCode.ColumnName = "NewLineCode";
            this.dcNewLineCode.DataType = typeof(int);
            this.dcNewLineCode.DefaultValue = -1;
            // 
            // dcRole
            // 
            this.dcRole.Caption = "Role";
            this.dcRole.ColumnName = "Role";
            this.dcRole.DataType = typeof(int);
            this.dcRole.DefaultValue = -1;
            // 
            // dcOffsetX
            // 
            this.dcOffsetX.Caption = "OffsetX";
            this.dcOffsetX.ColumnName = "OffsetX";
            this.dcOffsetX.DataType = typeof(float);
            this.dcOffsetX.DefaultValue = 0F;
            // 
            // dcOffsetY
            // 
            this.dcOffsetY.Caption = "OffsetY";
            this.dcOffsetY.ColumnName = "OffsetY";
            this.dcOffsetY.DataType = typeof(float);
            this.dcOffsetY.DefaultValue = 0F;
            // 
            // dcOffsetZ
            // 
            this.dcOffsetZ.Caption = "OffsetZ";
            this.dcOffsetZ.ColumnName = "OffsetZ";
            this.dcOffsetZ.DataType = typeof(float);
            this.dcOffsetZ.DefaultValue = 0F;
            // 
            // dcResWidth
            // 
            this.dcResWidth.ColumnName = "ResolutionWidth";
            this.dcResWidth.DataType = typeof(int);
            this.dcResWidth.DefaultValue = 0;
            // 
            // dcResHeight
            // 
            this.dcResHeight.ColumnName = "ResolutionHeight";
            this.dcResHeight.DataType = typeof(int);
            this.dcResHeight.DefaultValue = 0;
            // 
            // dcResultScalingX
            // 
            this.dcResultScalingX.ColumnName = "ResultScalingX";
            this.dcResultScalingX.DataType = typeof(float);
            this.dcResultScalingX.DefaultValue = 0F;
            // 
            // dcResultScalingY
            // 
            this.dcResultScalingY.ColumnName = "ResultScalingY";
            this.dcResultScalingY.DataType = typeof(float);
            this.dcResultScalingY.DefaultValue = 0F;
            // 
            // dcResultViewWidth
            // 
            this.dcResultViewWidth.ColumnName = "ResultViewWidth";
            this.dcResultViewWidth.DataType = typeof(float);
            this.dcResultViewWidth.DefaultValue = 0F;
            // 
            // dcResultViewHeight
            // 
            this.dcResultViewHeight.ColumnName = "ResultViewHeight";
            this.dcResultViewHeight.DataType = typeof(float);
            this.dcResultViewHeight.DefaultValue = 0F;
            // 
            // dcResultM11
            // 
            this.dcResultM11.ColumnName = "ResultM11";
            this.dcResultM11.DataType = typeof(double);
            this.dcResultM11.DefaultValue = 0;
            // 
            // dcResultM12
            // 
            this.dcResultM12.ColumnName = "ResultM12";
            this.dcResultM12.DataType = typeof(double);
            this.dcResultM12.DefaultValue = 0;
            // 
            // dcResultM13
            // 
            this.dcResultM13.ColumnName = "ResultM13";
            this.dcResultM13.DataType = typeof(double);
            this.dcResultM13.DefaultValue = 0;
            // 
            // dcResultM21
            // 
            this.dcResultM21.ColumnName = "ResultM21";
            this.dcResultM21.DataType = typeof(double);
            this.dcResultM21.DefaultValue = 0;
            // 
            // dcResultM22
            // 
            this.dcResultM22.ColumnName = "ResultM22";
            this.dcResultM22.DataType = typeof(double);
            this.dcResultM22.DefaultValue = 0;
            // 
            // dcResultM23
            // 
            this.dcResultM23.ColumnName = "ResultM23";
            this.dcResultM23.DataType = typeof(double);
            this.dcResultM23.DefaultValue = 0;
            // 
            // dcResultM31
            // 
            this.dcResultM31.ColumnName = "ResultM31";
            this.dcResultM31.DataType = typeof(double);
            this.dcResultM31.DefaultValue = 0;
            // 
            // dcResultM32
            // 
            this.dcResultM32.ColumnName = "ResultM32";
            this.dcResultM32.DataType = typeof(double);
            this.dcResultM32.DefaultValue = 0;
            // 
            // dcResultM33
            // 
            this.dcResultM33.ColumnName = "ResultM33";
            this.dcResultM33.DataType = typeof(double);
            this.dcResultM33.DefaultValue = 0;
            // 
            // dcCurrentM11
            // 
            this.dcCurrentM11.ColumnName = "CurrentM11";
            this.dcCurrentM11.DataType = typeof(double);
            this.dcCurrentM11.DefaultValue = 0;
            // 
            // dcCurrentM12
            // 
            this.dcCurrentM12.ColumnName = "CurrentM12";
            this.dcCurrentM12.DataType = typeof(double);
            this.dcCurrentM12.DefaultValue = 0;
            // 
            // dcCurrentM13
            // 
            this.dcCurrentM13.ColumnName = "CurrentM13";
            this.dcCurrentM13.DataType = typeof(double);
            this.dcCurrentM13.DefaultValue = 0;
            // 
            // dcCurrentM21
            // 
            this.dcCurrentM21.ColumnName = "CurrentM21";
            this.dcCurrentM21.DataType = typeof(double);
            this.dcCurrentM21.DefaultValue = 0;
            // 
            // dcCurrentM22
            // 
            this.dcCurrentM22.ColumnName = "CurrentM22";
            this.dcCurrentM22.DataType = typeof(double);
            this.dcCurrentM22.DefaultValue = 0;
            // 
            // dcCurrentM23
            // 
            this.dcCurrentM23.ColumnName = "CurrentM23";
            this.dcCurrentM23.DataType = typeof(double);
            this.dcCurrentM23.DefaultValue = 0;
            // 
            // dcCurrentM31
            // 
            this.dcCurrentM31.ColumnName = "CurrentM31";
            this.dcCurrentM31.DataType = typeof(double);
            this.dcCurrentM31.DefaultValue = 0;
            // 
            // dcCurrentM32
            // 
            this.dcCurrentM32.ColumnName = "CurrentM32";
            this.dcCurrentM32.DataType = typeof(double);
            this.dcCurrentM32.DefaultValue = 0;
            // 
            // dcCurrentM33
            // 
            this.dcCurrentM33.ColumnName = "CurrentM33";
            this.dcCurrentM33.DataType = typeof(double);
            this.dcCurrentM33.DefaultValue = 0;
            // 
            // dcResultM34
            // 
            this.dcResultM34.ColumnName = "ResultM34";
            this.dcResultM34.DataType = typeof(double);
            this.dcResultM34.DefaultValue = 0;
            // 
            // dcCurrentM34
            // 
            this.dcCurrentM34.ColumnName = "CurrentM34";
            this.dcCurrentM34.DataType = typeof(double);
            this.dcCurrentM34.DefaultValue = 0;
            // 
            // dcResultM14
            // 
            this.dcResultM14.ColumnName = "ResultM14";
            this.dcResultM14.DataType = typeof(double);
            this.dcResultM14.DefaultValue = 0;
            // 
            // dcResultM24
            // 
            this.dcResultM24.ColumnName = "ResultM24";
            this.dcResultM24.DataType = typeof(double);
            this.dcResultM24.DefaultValue = 0;
            // 
            // dcCurrentM14
            // 
            this.dcCurrentM14.ColumnName = "CurrentM14";
            this.dcCurrentM14.DataType = typeof(double);
            this.dcCurrentM14.DefaultValue = 0;
            // 
            // dcCurrentM24
            // 
            this.dcCurrentM24.ColumnName = "CurrentM24";
            this.dcCurrentM24.DataType = typeof(double);
            this.dcCurrentM24.DefaultValue = 0;
            // 
            // dtLocationTable
            // 
            this.dtLocationTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcLocationId,
            this.dcLocationName});
            this.dtLocationTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Id"}, true)});
            this.dtLocationTable.PrimaryKey = new System.Data.DataColumn[] {
        this.dcLocationId};
            this.dtLocationTable.TableName = "LocationTable";
            // 
            // dcLocationId
            // 
            this.dcLocationId.AllowDBNull = false;
            this.dcLocationId.Caption = "Id";
            this.dcLocationId.ColumnName = "Id";
            this.dcLocationId.DataType = typeof(int);
            this.dcLocationId.DefaultValue = 0;
            // 
            // dcLocationName
            // 
            this.dcLocationName.Caption = "Location";
            this.dcLocationName.ColumnName = "Location";
            // 
            // dtMakerTable
            // 
            this.dtMakerTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcMakerName});
            this.dtMakerTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Maker"}, true)});
            this.dtMakerTable.PrimaryKey = new System.Data.DataColumn[] {
        this.dcMakerName};
            this.dtMakerTable.TableName = "MakerTable";
            // 
            // dcMakerName
            // 
            this.dcMakerName.AllowDBNull = false;
            this.dcMakerName.Caption = "Maker";
            this.dcMakerName.ColumnName = "Maker";
            // 
            // dtModel
            // 
            this.dtModel.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcModelMaker,
            this.dcModelModel,
            this.dcResolutionWidth,
            this.dcResolutionHeight});
            this.dtModel.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Maker",
                        "Model"}, true),
            new System.Data.ForeignKeyConstraint("MakerModelRelation", "MakerTable", new string[] {
                        "Maker"}, new string[] {
                        "Maker"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.dtModel.PrimaryKey = new System.Data.DataColumn[] {
        this.dcModelMaker,
        this.dcModelModel};
            this.dtModel.TableName = "ModelTable";
            // 
            // dcModelMaker
            // 
            this.dcModelMaker.AllowDBNull = false;
            this.dcModelMaker.ColumnName = "Maker";
            // 
            // dcModelModel
            // 
            this.dcModelModel.AllowDBNull = false;
            this.dcModelModel.ColumnName = "Model";
            // 
            // dcResolutionWidth
            // 
            this.dcResolutionWidth.ColumnName = "Width";
            this.dcResolutionWidth.DataType = typeof(int);
            // 
            // dcResolutionHeight
            // 
            this.dcResolutionHeight.ColumnName = "Height";
            this.dcResolutionHeight.DataType = typeof(int);
            // 
            // dtTerminationTable
            // 
            this.dtTerminationTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcTerminationId,
            this.dcCharacters});
            this.dtTerminationTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Id"}, true)});
            this.dtTerminationTable.PrimaryKey = new System.Data.DataColumn[] {
        this.dcTerminationId};
            this.dtTerminationTable.TableName = "TerminationTable";
            // 
            // dcTerminationId
            // 
            this.dcTerminationId.AllowDBNull = false;
            this.dcTerminationId.ColumnName = "Id";
            this.dcTerminationId.DataType = typeof(int);
            this.dcTerminationId.DefaultValue = 0;
            // 
            // dcCharacters
            // 
            this.dcCharacters.ColumnName = "Characters";
            // 
            // dtCSModeTable
            // 
            this.dtCSModeTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcCSModeId,
            this.dcCSModeMode});
            this.dtCSModeTable.TableName = "CSModeTable";
            // 
            // dcCSModeId
            // 
            this.dcCSModeId.ColumnName = "Id";
            this.dcCSModeId.DataType = typeof(int);
            this.dcCSModeId.DefaultValue = 0;
            // 
            // dcCSModeMode
            // 
            this.dcCSModeMode.ColumnName = "Mode";
            // 
            // NavCoordinates
            // 
            this.NavCoordinates.AddNewItem = this.bindingNavigatorAddNewItem1;
            this.NavCoordinates.BindingSource = this.bindingCoordinates;
            this.NavCoordinates.CountItem = this.bindingNavigatorCountItem1;
            this.NavCoordinates.DeleteItem = null;
            resources.ApplyResources(this.NavCoordinates, "NavCoordinates");
            this.NavCoordinates.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.NavCoordinates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRobotPosition2,
            this.tsbSensoredPosition2,
            this.tsbShowZ,
            this.toolStripSeparator2,
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.bindingNavigatorSeparator3,
            this.bindingNavigatorPositionItem1,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator4,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.bindingNavigatorSeparator5,
            this.bindingNavigatorAddNewItem1,
            this.bindingNavigatorDeleteItem1});
            this.NavCoordinates.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.NavCoordinates.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.NavCoordinates.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.NavCoordinates.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.NavCoordinates.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.NavCoordinates.Name = "NavCoordinates";
            this.NavCoordinates.PositionItem = this.bindingNavigatorPositionItem1;
            // 
            // bindingNavigatorAddNewItem1
            // 
            this.bindingNavigatorAddNewItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorAddNewItem1, "bindingNavigatorAddNewItem1");
            this.bindingNavigatorAddNewItem1.Name = "bindingNavigatorAddNewItem1";
            // 
            // bindingNavigatorCountItem1
            // 
            resources.ApplyResources(this.bindingNavigatorCountItem1, "bindingNavigatorCountItem1");
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            // 
            // tsbRobotPosition2
            // 
            this.tsbRobotPosition2.Image = global::CalibCore.Properties.Resources.RT16;
            resources.ApplyResources(this.tsbRobotPosition2, "tsbRobotPosition2");
            this.tsbRobotPosition2.Name = "tsbRobotPosition2";
            this.tsbRobotPosition2.Click += new System.EventHandler(this.tsbRobotPosition_Click);
            // 
            // tsbSensoredPosition2
            // 
            this.tsbSensoredPosition2.Image = global::CalibCore.Properties.Resources.camera16;
            resources.ApplyResources(this.tsbSensoredPosition2, "tsbSensoredPosition2");
            this.tsbSensoredPosition2.Name = "tsbSensoredPosition2";
            this.tsbSensoredPosition2.Click += new System.EventHandler(this.tsbSensoredPosition_Click);
            // 
            // tsbShowZ
            // 
            this.tsbShowZ.CheckOnClick = true;
            this.tsbShowZ.Image = global::CalibCore.Properties.Resources.Zcoord;
            resources.ApplyResources(this.tsbShowZ, "tsbShowZ");
            this.tsbShowZ.Name = "tsbShowZ";
            this.tsbShowZ.CheckedChanged += new System.EventHandler(this.tsbShowZ_CheckedChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // bindingNavigatorMoveFirstItem1
            // 
            this.bindingNavigatorMoveFirstItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem1, "bindingNavigatorMoveFirstItem1");
            this.bindingNavigatorMoveFirstItem1.Name = "bindingNavigatorMoveFirstItem1";
            // 
            // bindingNavigatorMovePreviousItem1
            // 
            this.bindingNavigatorMovePreviousItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem1, "bindingNavigatorMovePreviousItem1");
            this.bindingNavigatorMovePreviousItem1.Name = "bindingNavigatorMovePreviousItem1";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            resources.ApplyResources(this.bindingNavigatorSeparator3, "bindingNavigatorSeparator3");
            // 
            // bindingNavigatorPositionItem1
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem1, "bindingNavigatorPositionItem1");
            this.bindingNavigatorPositionItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bindingNavigatorPositionItem1.Name = "bindingNavigatorPositionItem1";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            resources.ApplyResources(this.bindingNavigatorSeparator4, "bindingNavigatorSeparator4");
            // 
            // bindingNavigatorMoveNextItem1
            // 
            this.bindingNavigatorMoveNextItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveNextItem1, "bindingNavigatorMoveNextItem1");
            this.bindingNavigatorMoveNextItem1.Name = "bindingNavigatorMoveNextItem1";
            // 
            // bindingNavigatorMoveLastItem1
            // 
            this.bindingNavigatorMoveLastItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveLastItem1, "bindingNavigatorMoveLastItem1");
            this.bindingNavigatorMoveLastItem1.Name = "bindingNavigatorMoveLastItem1";
            // 
            // bindingNavigatorSeparator5
            // 
            this.bindingNavigatorSeparator5.Name = "bindingNavigatorSeparator5";
            resources.ApplyResources(this.bindingNavigatorSeparator5, "bindingNavigatorSeparator5");
            // 
            // bindingNavigatorDeleteItem1
            // 
            this.bindingNavigatorDeleteItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorDeleteItem1, "bindingNavigatorDeleteItem1");
            this.bindingNavigatorDeleteItem1.Name = "bindingNavigatorDeleteItem1";
            this.bindingNavigatorDeleteItem1.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // lbTeachingPoints
            // 
            resources.ApplyResources(this.lbTeachingPoints, "lbTeachingPoints");
            this.lbTeachingPoints.Name = "lbTeachingPoints";
            // 
            // pnlRightSide
            // 
            this.pnlRightSide.Controls.Add(this.pnlSelection);
            this.pnlRightSide.Controls.Add(this.btnMoveRobot);
            this.pnlRightSide.Controls.Add(this.lbSelection);
            resources.ApplyResources(this.pnlRightSide, "pnlRightSide");
            this.pnlRightSide.Name = "pnlRightSide";
            // 
            // pnlSelection
            // 
            resources.ApplyResources(this.pnlSelection, "pnlSelection");
            this.pnlSelection.Controls.Add(this.lbSelectionFL2);
            this.pnlSelection.Controls.Add(this.lbValueFL2);
            this.pnlSelection.Controls.Add(this.lbSelectionFL1);
            this.pnlSelection.Controls.Add(this.lbValueFL1);
            this.pnlSelection.Controls.Add(this.lbSelectionL2);
            this.pnlSelection.Controls.Add(this.lbValueL2);
            this.pnlSelection.Controls.Add(this.lbSelectionL1);
            this.pnlSelection.Controls.Add(this.lbValueL1);
            this.pnlSelection.Controls.Add(this.lbSelectionC);
            this.pnlSelection.Controls.Add(this.lbValueC);
            this.pnlSelection.Controls.Add(this.lbSelectionB);
            this.pnlSelection.Controls.Add(this.lbValueB);
            this.pnlSelection.Controls.Add(this.lbSelectionA);
            this.pnlSelection.Controls.Add(this.lbValueA);
            this.pnlSelection.Controls.Add(this.lbSelectionZ);
            this.pnlSelection.Controls.Add(this.lbValueZ);
            this.pnlSelection.Controls.Add(this.lbSelectionY);
            this.pnlSelection.Controls.Add(this.lbValueY);
            this.pnlSelection.Controls.Add(this.lbSelectionX);
            this.pnlSelection.Controls.Add(this.lbValueX);
            this.pnlSelection.Name = "pnlSelection";
            // 
            // lbSelectionFL2
            // 
            this.lbSelectionFL2.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionFL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionFL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionFL2, "lbSelectionFL2");
            this.lbSelectionFL2.Name = "lbSelectionFL2";
            // 
            // lbValueFL2
            // 
            this.lbValueFL2.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueFL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueFL2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldFL2", true));
            this.lbValueFL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueFL2, "lbValueFL2");
            this.lbValueFL2.Name = "lbValueFL2";
            // 
            // lbSelectionFL1
            // 
            this.lbSelectionFL1.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionFL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionFL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionFL1, "lbSelectionFL1");
            this.lbSelectionFL1.Name = "lbSelectionFL1";
            // 
            // lbValueFL1
            // 
            this.lbValueFL1.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueFL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueFL1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldFL1", true));
            this.lbValueFL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueFL1, "lbValueFL1");
            this.lbValueFL1.Name = "lbValueFL1";
            // 
            // lbSelectionL2
            // 
            this.lbSelectionL2.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionL2, "lbSelectionL2");
            this.lbSelectionL2.Name = "lbSelectionL2";
            // 
            // lbValueL2
            // 
            this.lbValueL2.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueL2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldL2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.lbValueL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueL2, "lbValueL2");
            this.lbValueL2.Name = "lbValueL2";
            // 
            // lbSelectionL1
            // 
            this.lbSelectionL1.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionL1, "lbSelectionL1");
            this.lbSelectionL1.Name = "lbSelectionL1";
            // 
            // lbValueL1
            // 
            this.lbValueL1.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueL1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldL1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.lbValueL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueL1, "lbValueL1");
            this.lbValueL1.Name = "lbValueL1";
            // 
            // lbSelectionC
            // 
            this.lbSelectionC.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionC, "lbSelectionC");
            this.lbSelectionC.Name = "lbSelectionC";
            // 
            // lbValueC
            // 
            this.lbValueC.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldC", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.lbValueC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueC, "lbValueC");
            this.lbValueC.Name = "lbValueC";
            // 
            // lbSelectionB
            // 
            this.lbSelectionB.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionB, "lbSelectionB");
            this.lbSelectionB.Name = "lbSelectionB";
            // 
            // lbValueB
            // 
            this.lbValueB.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldB", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.lbValueB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueB, "lbValueB");
            this.lbValueB.Name = "lbValueB";
            // 
            // lbSelectionA
            // 
            this.lbSelectionA.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionA, "lbSelectionA");
            this.lbSelectionA.Name = "lbSelectionA";
            // 
            // lbValueA
            // 
            this.lbValueA.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.lbValueA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueA, "lbValueA");
            this.lbValueA.Name = "lbValueA";
            // 
            // lbSelectionZ
            // 
            this.lbSelectionZ.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionZ, "lbSelectionZ");
            this.lbSelectionZ.Name = "lbSelectionZ";
            // 
            // lbValueZ
            // 
            this.lbValueZ.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldZ", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.lbValueZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueZ, "lbValueZ");
            this.lbValueZ.Name = "lbValueZ";
            // 
            // lbSelectionY
            // 
            this.lbSelectionY.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionY, "lbSelectionY");
            this.lbSelectionY.Name = "lbSelectionY";
            // 
            // lbValueY
            // 
            this.lbValueY.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueY.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldY", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.lbValueY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueY, "lbValueY");
            this.lbValueY.Name = "lbValueY";
            // 
            // lbSelectionX
            // 
            this.lbSelectionX.BackColor = System.Drawing.SystemColors.Control;
            this.lbSelectionX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSelectionX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbSelectionX, "lbSelectionX");
            this.lbSelectionX.Name = "lbSelectionX";
            // 
            // lbValueX
            // 
            this.lbValueX.BackColor = System.Drawing.SystemColors.Control;
            this.lbValueX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValueX.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCoordinates, "WorldX", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.lbValueX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lbValueX, "lbValueX");
            this.lbValueX.Name = "lbValueX";
            // 
            // btnMoveRobot
            // 
            this.btnMoveRobot.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingCoordinates, "Captured", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.btnMoveRobot, "btnMoveRobot");
            this.btnMoveRobot.Image = global::CalibCore.Properties.Resources.arrows24;
            this.btnMoveRobot.Name = "btnMoveRobot";
            this.btnMoveRobot.UseVisualStyleBackColor = true;
            this.btnMoveRobot.Click += new System.EventHandler(this.btnMoveRobot_Click);
            // 
            // lbSelection
            // 
            resources.ApplyResources(this.lbSelection, "lbSelection");
            this.lbSelection.Name = "lbSelection";
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.Add(this.pnlCurrent);
            this.pnlBottom.Controls.Add(this.pnlResult);
            this.pnlBottom.Controls.Add(this.btnCalculate);
            this.pnlBottom.Controls.Add(this.MelfaRxM);
            this.pnlBottom.Name = "pnlBottom";
            // 
            // pnlCurrent
            // 
            resources.ApplyResources(this.pnlCurrent, "pnlCurrent");
            this.pnlCurrent.Controls.Add(this.pnlCurrentMatrix);
            this.pnlCurrent.Controls.Add(this.lbCurrentEqual);
            this.pnlCurrent.Controls.Add(this.tlpCurrentMatrixSample);
            this.pnlCurrent.Controls.Add(this.lbCurrentMatrix);
            this.pnlCurrent.Name = "pnlCurrent";
            this.pnlCurrent.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCurrent_Paint);
            // 
            // pnlCurrentMatrix
            // 
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM34);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM24);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM14);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM33);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM32);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM31);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM23);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM22);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM21);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM13);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM12);
            this.pnlCurrentMatrix.Controls.Add(this.tbCurrentM11);
            this.pnlCurrentMatrix.Controls.Add(this.pnlCurrentRightParenthesis);
            this.pnlCurrentMatrix.Controls.Add(this.pnlCurrentLeftParenthesis);
            resources.ApplyResources(this.pnlCurrentMatrix, "pnlCurrentMatrix");
            this.pnlCurrentMatrix.Name = "pnlCurrentMatrix";
            // 
            // tbCurrentM34
            // 
            this.tbCurrentM34.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM34", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM34, "tbCurrentM34");
            this.tbCurrentM34.Name = "tbCurrentM34";
            this.tbCurrentM34.ReadOnly = true;
            // 
            // bindingCalibration
            // 
            this.bindingCalibration.AllowNew = false;
            this.bindingCalibration.DataMember = "CalibrationTable";
            this.bindingCalibration.DataSource = this.dataSet1;
            this.bindingCalibration.Filter = "";
            this.bindingCalibration.PositionChanged += new System.EventHandler(this.bindingCalibration_PositionChanged);
            // 
            // tbCurrentM24
            // 
            this.tbCurrentM24.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM24", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM24, "tbCurrentM24");
            this.tbCurrentM24.Name = "tbCurrentM24";
            this.tbCurrentM24.ReadOnly = true;
            // 
            // tbCurrentM14
            // 
            this.tbCurrentM14.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM14", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM14, "tbCurrentM14");
            this.tbCurrentM14.Name = "tbCurrentM14";
            this.tbCurrentM14.ReadOnly = true;
            // 
            // tbCurrentM33
            // 
            this.tbCurrentM33.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM33", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM33, "tbCurrentM33");
            this.tbCurrentM33.Name = "tbCurrentM33";
            this.tbCurrentM33.ReadOnly = true;
            // 
            // tbCurrentM32
            // 
            this.tbCurrentM32.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM32", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM32, "tbCurrentM32");
            this.tbCurrentM32.Name = "tbCurrentM32";
            this.tbCurrentM32.ReadOnly = true;
            // 
            // tbCurrentM31
            // 
            this.tbCurrentM31.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM31", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM31, "tbCurrentM31");
            this.tbCurrentM31.Name = "tbCurrentM31";
            this.tbCurrentM31.ReadOnly = true;
            // 
            // tbCurrentM23
            // 
            this.tbCurrentM23.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM23", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM23, "tbCurrentM23");
            this.tbCurrentM23.Name = "tbCurrentM23";
            this.tbCurrentM23.ReadOnly = true;
            // 
            // tbCurrentM22
            // 
            this.tbCurrentM22.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM22", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM22, "tbCurrentM22");
            this.tbCurrentM22.Name = "tbCurrentM22";
            this.tbCurrentM22.ReadOnly = true;
            // 
            // tbCurrentM21
            // 
            this.tbCurrentM21.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM21", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM21, "tbCurrentM21");
            this.tbCurrentM21.Name = "tbCurrentM21";
            this.tbCurrentM21.ReadOnly = true;
            // 
            // tbCurrentM13
            // 
            this.tbCurrentM13.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM13", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM13, "tbCurrentM13");
            this.tbCurrentM13.Name = "tbCurrentM13";
            this.tbCurrentM13.ReadOnly = true;
            // 
            // tbCurrentM12
            // 
            this.tbCurrentM12.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM12", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM12, "tbCurrentM12");
            this.tbCurrentM12.Name = "tbCurrentM12";
            this.tbCurrentM12.ReadOnly = true;
            // 
            // tbCurrentM11
            // 
            this.tbCurrentM11.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrentM11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentM11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "CurrentM11", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbCurrentM11, "tbCurrentM11");
            this.tbCurrentM11.Name = "tbCurrentM11";
            this.tbCurrentM11.ReadOnly = true;
            // 
            // pnlCurrentRightParenthesis
            // 
            resources.ApplyResources(this.pnlCurrentRightParenthesis, "pnlCurrentRightParenthesis");
            this.pnlCurrentRightParenthesis.Name = "pnlCurrentRightParenthesis";
            this.pnlCurrentRightParenthesis.Paint += new System.Windows.Forms.PaintEventHandler(this.RightParenthesis_Paint);
            // 
            // pnlCurrentLeftParenthesis
            // 
            resources.ApplyResources(this.pnlCurrentLeftParenthesis, "pnlCurrentLeftParenthesis");
            this.pnlCurrentLeftParenthesis.Name = "pnlCurrentLeftParenthesis";
            this.pnlCurrentLeftParenthesis.Paint += new System.Windows.Forms.PaintEventHandler(this.LeftParenthesis_Paint);
            // 
            // lbCurrentEqual
            // 
            resources.ApplyResources(this.lbCurrentEqual, "lbCurrentEqual");
            this.lbCurrentEqual.Name = "lbCurrentEqual";
            // 
            // tlpCurrentMatrixSample
            // 
            resources.ApplyResources(this.tlpCurrentMatrixSample, "tlpCurrentMatrixSample");
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM34, 4, 2);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM24, 4, 1);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM14, 4, 0);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM33, 3, 2);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM32, 2, 2);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM31, 1, 2);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM23, 3, 1);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM22, 2, 1);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM21, 1, 1);
            this.tlpCurrentMatrixSample.Controls.Add(this.pnlCurrentRightParenthesisSample, 5, 0);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM13, 3, 0);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM12, 2, 0);
            this.tlpCurrentMatrixSample.Controls.Add(this.pnlCurrentLeftParenthesisSample, 0, 0);
            this.tlpCurrentMatrixSample.Controls.Add(this.lbCurrentM11, 1, 0);
            this.tlpCurrentMatrixSample.Name = "tlpCurrentMatrixSample";
            // 
            // lbCurrentM34
            // 
            resources.ApplyResources(this.lbCurrentM34, "lbCurrentM34");
            this.lbCurrentM34.Name = "lbCurrentM34";
            // 
            // lbCurrentM24
            // 
            resources.ApplyResources(this.lbCurrentM24, "lbCurrentM24");
            this.lbCurrentM24.Name = "lbCurrentM24";
            // 
            // lbCurrentM14
            // 
            resources.ApplyResources(this.lbCurrentM14, "lbCurrentM14");
            this.lbCurrentM14.Name = "lbCurrentM14";
            // 
            // lbCurrentM33
            // 
            resources.ApplyResources(this.lbCurrentM33, "lbCurrentM33");
            this.lbCurrentM33.Name = "lbCurrentM33";
            // 
            // lbCurrentM32
            // 
            resources.ApplyResources(this.lbCurrentM32, "lbCurrentM32");
            this.lbCurrentM32.Name = "lbCurrentM32";
            // 
            // lbCurrentM31
            // 
            resources.ApplyResources(this.lbCurrentM31, "lbCurrentM31");
            this.lbCurrentM31.Name = "lbCurrentM31";
            // 
            // lbCurrentM23
            // 
            resources.ApplyResources(this.lbCurrentM23, "lbCurrentM23");
            this.lbCurrentM23.Name = "lbCurrentM23";
            // 
            // lbCurrentM22
            // 
            resources.ApplyResources(this.lbCurrentM22, "lbCurrentM22");
            this.lbCurrentM22.Name = "lbCurrentM22";
            // 
            // lbCurrentM21
            // 
            resources.ApplyResources(this.lbCurrentM21, "lbCurrentM21");
            this.lbCurrentM21.Name = "lbCurrentM21";
            // 
            // pnlCurrentRightParenthesisSample
            // 
            resources.ApplyResources(this.pnlCurrentRightParenthesisSample, "pnlCurrentRightParenthesisSample");
            this.pnlCurrentRightParenthesisSample.Name = "pnlCurrentRightParenthesisSample";
            this.tlpCurrentMatrixSample.SetRowSpan(this.pnlCurrentRightParenthesisSample, 3);
            this.pnlCurrentRightParenthesisSample.Paint += new System.Windows.Forms.PaintEventHandler(this.RightParenthesis_Paint);
            // 
            // lbCurrentM13
            // 
            resources.ApplyResources(this.lbCurrentM13, "lbCurrentM13");
            this.lbCurrentM13.Name = "lbCurrentM13";
            // 
            // lbCurrentM12
            // 
            resources.ApplyResources(this.lbCurrentM12, "lbCurrentM12");
            this.lbCurrentM12.Name = "lbCurrentM12";
            // 
            // pnlCurrentLeftParenthesisSample
            // 
            resources.ApplyResources(this.pnlCurrentLeftParenthesisSample, "pnlCurrentLeftParenthesisSample");
            this.pnlCurrentLeftParenthesisSample.Name = "pnlCurrentLeftParenthesisSample";
            this.tlpCurrentMatrixSample.SetRowSpan(this.pnlCurrentLeftParenthesisSample, 3);
            this.pnlCurrentLeftParenthesisSample.Paint += new System.Windows.Forms.PaintEventHandler(this.LeftParenthesis_Paint);
            // 
            // lbCurrentM11
            // 
            resources.ApplyResources(this.lbCurrentM11, "lbCurrentM11");
            this.lbCurrentM11.Name = "lbCurrentM11";
            // 
            // lbCurrentMatrix
            // 
            resources.ApplyResources(this.lbCurrentMatrix, "lbCurrentMatrix");
            this.lbCurrentMatrix.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbCurrentMatrix.Name = "lbCurrentMatrix";
            // 
            // pnlResult
            // 
            resources.ApplyResources(this.pnlResult, "pnlResult");
            this.pnlResult.Controls.Add(this.lbParameterName);
            this.pnlResult.Controls.Add(this.pnlResultMatrix);
            this.pnlResult.Controls.Add(this.lbResultEqual);
            this.pnlResult.Controls.Add(this.tlpResultMatrixSample);
            this.pnlResult.Controls.Add(this.btnWriteResult);
            this.pnlResult.Controls.Add(this.lbResultMatrix);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlResult_Paint);
            // 
            // lbParameterName
            // 
            resources.ApplyResources(this.lbParameterName, "lbParameterName");
            this.lbParameterName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbParameterName.Name = "lbParameterName";
            // 
            // pnlResultMatrix
            // 
            this.pnlResultMatrix.Controls.Add(this.tbResultM34);
            this.pnlResultMatrix.Controls.Add(this.tbResultM24);
            this.pnlResultMatrix.Controls.Add(this.tbResultM14);
            this.pnlResultMatrix.Controls.Add(this.tbResultM33);
            this.pnlResultMatrix.Controls.Add(this.tbResultM32);
            this.pnlResultMatrix.Controls.Add(this.tbResultM31);
            this.pnlResultMatrix.Controls.Add(this.tbResultM23);
            this.pnlResultMatrix.Controls.Add(this.tbResultM22);
            this.pnlResultMatrix.Controls.Add(this.tbResultM21);
            this.pnlResultMatrix.Controls.Add(this.tbResultM13);
            this.pnlResultMatrix.Controls.Add(this.tbResultM12);
            this.pnlResultMatrix.Controls.Add(this.tbResultM11);
            this.pnlResultMatrix.Controls.Add(this.pnlResultLeftParenthesis);
            this.pnlResultMatrix.Controls.Add(this.pnlResultRightParenthesis);
            resources.ApplyResources(this.pnlResultMatrix, "pnlResultMatrix");
            this.pnlResultMatrix.Name = "pnlResultMatrix";
            // 
            // tbResultM34
            // 
            this.tbResultM34.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM34", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM34, "tbResultM34");
            this.tbResultM34.Name = "tbResultM34";
            this.tbResultM34.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // tbResultM24
            // 
            this.tbResultM24.BackColor = System.Drawing.SystemColors.Control;
            this.tbResultM24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM24", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM24, "tbResultM24");
            this.tbResultM24.Name = "tbResultM24";
            this.tbResultM24.ReadOnly = true;
            // 
            // tbResultM14
            // 
            this.tbResultM14.BackColor = System.Drawing.SystemColors.Control;
            this.tbResultM14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM14", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM14, "tbResultM14");
            this.tbResultM14.Name = "tbResultM14";
            this.tbResultM14.ReadOnly = true;
            // 
            // tbResultM33
            // 
            this.tbResultM33.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM33", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM33, "tbResultM33");
            this.tbResultM33.Name = "tbResultM33";
            this.tbResultM33.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // tbResultM32
            // 
            this.tbResultM32.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM32", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM32, "tbResultM32");
            this.tbResultM32.Name = "tbResultM32";
            this.tbResultM32.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // tbResultM31
            // 
            this.tbResultM31.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM31", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM31, "tbResultM31");
            this.tbResultM31.Name = "tbResultM31";
            this.tbResultM31.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // tbResultM23
            // 
            this.tbResultM23.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM23", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM23, "tbResultM23");
            this.tbResultM23.Name = "tbResultM23";
            this.tbResultM23.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // tbResultM22
            // 
            this.tbResultM22.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM22", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM22, "tbResultM22");
            this.tbResultM22.Name = "tbResultM22";
            this.tbResultM22.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // tbResultM21
            // 
            this.tbResultM21.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM21", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM21, "tbResultM21");
            this.tbResultM21.Name = "tbResultM21";
            this.tbResultM21.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // tbResultM13
            // 
            this.tbResultM13.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM13", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM13, "tbResultM13");
            this.tbResultM13.Name = "tbResultM13";
            this.tbResultM13.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // tbResultM12
            // 
            this.tbResultM12.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM12", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM12, "tbResultM12");
            this.tbResultM12.Name = "tbResultM12";
            this.tbResultM12.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // tbResultM11
            // 
            this.tbResultM11.BackColor = System.Drawing.SystemColors.Window;
            this.tbResultM11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbResultM11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResultM11", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N4"));
            resources.ApplyResources(this.tbResultM11, "tbResultM11");
            this.tbResultM11.Name = "tbResultM11";
            this.tbResultM11.ModifiedChanged += new System.EventHandler(this.ModifyParameter);
            // 
            // pnlResultLeftParenthesis
            // 
            resources.ApplyResources(this.pnlResultLeftParenthesis, "pnlResultLeftParenthesis");
            this.pnlResultLeftParenthesis.Name = "pnlResultLeftParenthesis";
            this.pnlResultLeftParenthesis.Paint += new System.Windows.Forms.PaintEventHandler(this.LeftParenthesis_Paint);
            // 
            // pnlResultRightParenthesis
            // 
            resources.ApplyResources(this.pnlResultRightParenthesis, "pnlResultRightParenthesis");
            this.pnlResultRightParenthesis.Name = "pnlResultRightParenthesis";
            this.pnlResultRightParenthesis.Paint += new System.Windows.Forms.PaintEventHandler(this.RightParenthesis_Paint);
            // 
            // lbResultEqual
            // 
            resources.ApplyResources(this.lbResultEqual, "lbResultEqual");
            this.lbResultEqual.Name = "lbResultEqual";
            // 
            // tlpResultMatrixSample
            // 
            resources.ApplyResources(this.tlpResultMatrixSample, "tlpResultMatrixSample");
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM34, 4, 2);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM24, 4, 1);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM14, 4, 0);
            this.tlpResultMatrixSample.Controls.Add(this.pnlResultRightParenthesisSample, 5, 0);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM33, 3, 2);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM32, 2, 2);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM31, 1, 2);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM23, 3, 1);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM22, 2, 1);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM21, 1, 1);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM13, 3, 0);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM12, 2, 0);
            this.tlpResultMatrixSample.Controls.Add(this.lbResultM11, 1, 0);
            this.tlpResultMatrixSample.Controls.Add(this.pnlResultLeftParenthesisSample, 0, 0);
            this.tlpResultMatrixSample.Name = "tlpResultMatrixSample";
            // 
            // lbResultM34
            // 
            resources.ApplyResources(this.lbResultM34, "lbResultM34");
            this.lbResultM34.Name = "lbResultM34";
            // 
            // lbResultM24
            // 
            resources.ApplyResources(this.lbResultM24, "lbResultM24");
            this.lbResultM24.Name = "lbResultM24";
            // 
            // lbResultM14
            // 
            resources.ApplyResources(this.lbResultM14, "lbResultM14");
            this.lbResultM14.Name = "lbResultM14";
            // 
            // pnlResultRightParenthesisSample
            // 
            this.pnlResultRightParenthesisSample.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pnlResultRightParenthesisSample, "pnlResultRightParenthesisSample");
            this.pnlResultRightParenthesisSample.Name = "pnlResultRightParenthesisSample";
            this.tlpResultMatrixSample.SetRowSpan(this.pnlResultRightParenthesisSample, 3);
            this.pnlResultRightParenthesisSample.Paint += new System.Windows.Forms.PaintEventHandler(this.RightParenthesis_Paint);
            // 
            // lbResultM33
            // 
            resources.ApplyResources(this.lbResultM33, "lbResultM33");
            this.lbResultM33.Name = "lbResultM33";
            // 
            // lbResultM32
            // 
            resources.ApplyResources(this.lbResultM32, "lbResultM32");
            this.lbResultM32.Name = "lbResultM32";
            // 
            // lbResultM31
            // 
            resources.ApplyResources(this.lbResultM31, "lbResultM31");
            this.lbResultM31.Name = "lbResultM31";
            // 
            // lbResultM23
            // 
            resources.ApplyResources(this.lbResultM23, "lbResultM23");
            this.lbResultM23.Name = "lbResultM23";
            // 
            // lbResultM22
            // 
            resources.ApplyResources(this.lbResultM22, "lbResultM22");
            this.lbResultM22.Name = "lbResultM22";
            // 
            // lbResultM21
            // 
            resources.ApplyResources(this.lbResultM21, "lbResultM21");
            this.lbResultM21.Name = "lbResultM21";
            // 
            // lbResultM13
            // 
            resources.ApplyResources(this.lbResultM13, "lbResultM13");
            this.lbResultM13.Name = "lbResultM13";
            // 
            // lbResultM12
            // 
            resources.ApplyResources(this.lbResultM12, "lbResultM12");
            this.lbResultM12.Name = "lbResultM12";
            // 
            // lbResultM11
            // 
            resources.ApplyResources(this.lbResultM11, "lbResultM11");
            this.lbResultM11.Name = "lbResultM11";
            // 
            // pnlResultLeftParenthesisSample
            // 
            resources.ApplyResources(this.pnlResultLeftParenthesisSample, "pnlResultLeftParenthesisSample");
            this.pnlResultLeftParenthesisSample.Name = "pnlResultLeftParenthesisSample";
            this.tlpResultMatrixSample.SetRowSpan(this.pnlResultLeftParenthesisSample, 3);
            this.pnlResultLeftParenthesisSample.Paint += new System.Windows.Forms.PaintEventHandler(this.LeftParenthesis_Paint);
            // 
            // btnWriteResult
            // 
            this.btnWriteResult.Image = global::CalibCore.Properties.Resources.pencil24;
            resources.ApplyResources(this.btnWriteResult, "btnWriteResult");
            this.btnWriteResult.Name = "btnWriteResult";
            this.btnWriteResult.UseVisualStyleBackColor = true;
            this.btnWriteResult.Click += new System.EventHandler(this.btnWriteResult_Click);
            // 
            // lbResultMatrix
            // 
            resources.ApplyResources(this.lbResultMatrix, "lbResultMatrix");
            this.lbResultMatrix.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbResultMatrix.Name = "lbResultMatrix";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Image = global::CalibCore.Properties.Resources.calculator24;
            resources.ApplyResources(this.btnCalculate, "btnCalculate");
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // MelfaRxM
            // 
            resources.ApplyResources(this.MelfaRxM, "MelfaRxM");
            this.MelfaRxM.Name = "MelfaRxM";
            this.MelfaRxM.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("MelfaRxM.OcxState")));
            this.MelfaRxM.TabStop = false;
            this.MelfaRxM.MsgRecvEvent += new System.EventHandler(this.MelfaRxM_MsgRecvEvent);
            // 
            // pnlVisionSensor
            // 
            this.pnlVisionSensor.Controls.Add(this.tbResolutionHeight);
            this.pnlVisionSensor.Controls.Add(this.lbResolutionHeight);
            this.pnlVisionSensor.Controls.Add(this.tbResolutionWidth);
            this.pnlVisionSensor.Controls.Add(this.lbResolutionWidth);
            this.pnlVisionSensor.Controls.Add(this.lbResolution);
            this.pnlVisionSensor.Controls.Add(this.cbMode);
            this.pnlVisionSensor.Controls.Add(this.lbMode);
            this.pnlVisionSensor.Controls.Add(this.cbTerminationCharacter);
            this.pnlVisionSensor.Controls.Add(this.lbTerminationCharacter);
            this.pnlVisionSensor.Controls.Add(this.tbPort);
            this.pnlVisionSensor.Controls.Add(this.lbPort);
            this.pnlVisionSensor.Controls.Add(this.ipaIPAddress);
            this.pnlVisionSensor.Controls.Add(this.lbIPaddress);
            this.pnlVisionSensor.Controls.Add(this.cbLocation);
            this.pnlVisionSensor.Controls.Add(this.lbLocation);
            this.pnlVisionSensor.Controls.Add(this.cbModels);
            this.pnlVisionSensor.Controls.Add(this.lbModel);
            this.pnlVisionSensor.Controls.Add(this.cbMakers);
            this.pnlVisionSensor.Controls.Add(this.lbMaker);
            this.pnlVisionSensor.Controls.Add(this.lbVisionSensor);
            resources.ApplyResources(this.pnlVisionSensor, "pnlVisionSensor");
            this.pnlVisionSensor.Name = "pnlVisionSensor";
            this.pnlVisionSensor.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVisionSensor_Paint);
            // 
            // tbResolutionHeight
            // 
            this.tbResolutionHeight.BackColor = System.Drawing.SystemColors.Control;
            this.tbResolutionHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResolutionHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            resources.ApplyResources(this.tbResolutionHeight, "tbResolutionHeight");
            this.tbResolutionHeight.Name = "tbResolutionHeight";
            this.tbResolutionHeight.ReadOnly = true;
            this.tbResolutionHeight.TabStop = false;
            // 
            // lbResolutionHeight
            // 
            resources.ApplyResources(this.lbResolutionHeight, "lbResolutionHeight");
            this.lbResolutionHeight.Name = "lbResolutionHeight";
            // 
            // tbResolutionWidth
            // 
            this.tbResolutionWidth.BackColor = System.Drawing.SystemColors.Control;
            this.tbResolutionWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "ResolutionWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            resources.ApplyResources(this.tbResolutionWidth, "tbResolutionWidth");
            this.tbResolutionWidth.Name = "tbResolutionWidth";
            this.tbResolutionWidth.ReadOnly = true;
            this.tbResolutionWidth.TabStop = false;
            // 
            // lbResolutionWidth
            // 
            resources.ApplyResources(this.lbResolutionWidth, "lbResolutionWidth");
            this.lbResolutionWidth.Name = "lbResolutionWidth";
            // 
            // lbResolution
            // 
            resources.ApplyResources(this.lbResolution, "lbResolution");
            this.lbResolution.Name = "lbResolution";
            // 
            // cbMode
            // 
            this.cbMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingCalibration, "Role", true));
            this.cbMode.DataSource = this.dataSet1;
            this.cbMode.DisplayMember = "CSModeTable.Mode";
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FormattingEnabled = true;
            resources.ApplyResources(this.cbMode, "cbMode");
            this.cbMode.Name = "cbMode";
            this.cbMode.ValueMember = "CSModeTable.Id";
            this.cbMode.SelectionChangeCommitted += new System.EventHandler(this.ModifyCalibration);
            // 
            // lbMode
            // 
            resources.ApplyResources(this.lbMode, "lbMode");
            this.lbMode.Name = "lbMode";
            // 
            // cbTerminationCharacter
            // 
            this.cbTerminationCharacter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingCalibration, "NewLineCode", true));
            this.cbTerminationCharacter.DataSource = this.dataSet1;
            this.cbTerminationCharacter.DisplayMember = "TerminationTable.Characters";
            this.cbTerminationCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminationCharacter.FormattingEnabled = true;
            resources.ApplyResources(this.cbTerminationCharacter, "cbTerminationCharacter");
            this.cbTerminationCharacter.Name = "cbTerminationCharacter";
            this.cbTerminationCharacter.ValueMember = "TerminationTable.Id";
            this.cbTerminationCharacter.SelectionChangeCommitted += new System.EventHandler(this.ModifyCalibration);
            // 
            // lbTerminationCharacter
            // 
            resources.ApplyResources(this.lbTerminationCharacter, "lbTerminationCharacter");
            this.lbTerminationCharacter.Name = "lbTerminationCharacter";
            // 
            // tbPort
            // 
            this.tbPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "Port", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0"));
            resources.ApplyResources(this.tbPort, "tbPort");
            this.tbPort.Name = "tbPort";
            this.tbPort.ModifiedChanged += new System.EventHandler(this.ModifyCalibration);
            // 
            // lbPort
            // 
            resources.ApplyResources(this.lbPort, "lbPort");
            this.lbPort.Name = "lbPort";
            // 
            // ipaIPAddress
            // 
            this.ipaIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.ipaIPAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingCalibration, "IPAddress", true));
            resources.ApplyResources(this.ipaIPAddress, "ipaIPAddress");
            this.ipaIPAddress.Name = "ipaIPAddress";
            this.ipaIPAddress.ModifiedChanged += new System.EventHandler(this.ModifyCalibration);
            // 
            // lbIPaddress
            // 
            resources.ApplyResources(this.lbIPaddress, "lbIPaddress");
            this.lbIPaddress.Name = "lbIPaddress";
            // 
            // cbLocation
            // 
            this.cbLocation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingCalibration, "LocationId", true));
            this.cbLocation.DataSource = this.dataSet1;
            this.cbLocation.DisplayMember = "LocationTable.Location";
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.FormattingEnabled = true;
            resources.ApplyResources(this.cbLocation, "cbLocation");
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.ValueMember = "LocationTable.Id";
            this.cbLocation.SelectionChangeCommitted += new System.EventHandler(this.ModifyCalibration);
            // 
            // lbLocation
            // 
            resources.ApplyResources(this.lbLocation, "lbLocation");
            this.lbLocation.Name = "lbLocation";
            // 
            // cbModels
            // 
            this.cbModels.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingCalibration, "Model", true));
            this.cbModels.DataSource = this.bindingModels;
            this.cbModels.DisplayMember = "Model";
            this.cbModels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModels.FormattingEnabled = true;
            resources.ApplyResources(this.cbModels, "cbModels");
            this.cbModels.Name = "cbModels";
            this.cbModels.ValueMember = "Model";
            this.cbModels.SelectionChangeCommitted += new System.EventHandler(this.OnSelectedVisionSensor);
            // 
            // bindingModels
            // 
            this.bindingModels.DataMember = "ModelTable";
            this.bindingModels.DataSource = this.dataSet1;
            this.bindingModels.Filter = "Maker=\'\'";
            // 
            // lbModel
            // 
            resources.ApplyResources(this.lbModel, "lbModel");
            this.lbModel.Name = "lbModel";
            // 
            // cbMakers
            // 
            this.cbMakers.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingCalibration, "Maker", true));
            this.cbMakers.DataSource = this.dataSet1;
            this.cbMakers.DisplayMember = "MakerTable.Maker";
            this.cbMakers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMakers.FormattingEnabled = true;
            resources.ApplyResources(this.cbMakers, "cbMakers");
            this.cbMakers.Name = "cbMakers";
            this.cbMakers.ValueMember = "MakerTable.Maker";
            this.cbMakers.SelectionChangeCommitted += new System.EventHandler(this.cbMakers_SelectionChangeCommitted);
            // 
            // lbMaker
            // 
            resources.ApplyResources(this.lbMaker, "lbMaker");
            this.lbMaker.Name = "lbMaker";
            // 
            // lbVisionSensor
            // 
            resources.ApplyResources(this.lbVisionSensor, "lbVisionSensor");
            this.lbVisionSensor.BackColor = System.Drawing.Color.Transparent;
            this.lbVisionSensor.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbVisionSensor.Name = "lbVisionSensor";
            // 
            // pnlTabBase
            // 
            this.pnlTabBase.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTabBase.Controls.Add(this.tabCalibrations);
            resources.ApplyResources(this.pnlTabBase, "pnlTabBase");
            this.pnlTabBase.Name = "pnlTabBase";
            // 
            // tabCalibrations
            // 
            this.tabCalibrations.CausesValidation = false;
            this.tabCalibrations.Controls.Add(this.tpCalibration1);
            this.tabCalibrations.Controls.Add(this.tpCalibration2);
            this.tabCalibrations.Controls.Add(this.tpCalibration3);
            this.tabCalibrations.Controls.Add(this.tpCalibration4);
            this.tabCalibrations.Controls.Add(this.tpCalibration5);
            this.tabCalibrations.Controls.Add(this.tpCalibration6);
            this.tabCalibrations.Controls.Add(this.tpCalibration7);
            this.tabCalibrations.Controls.Add(this.tpCalibration8);
            resources.ApplyResources(this.tabCalibrations, "tabCalibrations");
            this.tabCalibrations.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabCalibrations.Name = "tabCalibrations";
            this.tabCalibrations.SelectedIndex = 0;
            this.tabCalibrations.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabCalibrations_DrawItem);
            this.tabCalibrations.SelectedIndexChanged += new System.EventHandler(this.tabCalibrations_SelectedIndexChanged);
            // 
            // tpCalibration1
            // 
            resources.ApplyResources(this.tpCalibration1, "tpCalibration1");
            this.tpCalibration1.Name = "tpCalibration1";
            this.tpCalibration1.UseVisualStyleBackColor = true;
            // 
            // tpCalibration2
            // 
            resources.ApplyResources(this.tpCalibration2, "tpCalibration2");
            this.tpCalibration2.Name = "tpCalibration2";
            this.tpCalibration2.UseVisualStyleBackColor = true;
            // 
            // tpCalibration3
            // 
            resources.ApplyResources(this.tpCalibration3, "tpCalibration3");
            this.tpCalibration3.Name = "tpCalibration3";
            this.tpCalibration3.UseVisualStyleBackColor = true;
            // 
            // tpCalibration4
            // 
            resources.ApplyResources(this.tpCalibration4, "tpCalibration4");
            this.tpCalibration4.Name = "tpCalibration4";
            this.tpCalibration4.UseVisualStyleBackColor = true;
            // 
            // tpCalibration5
            // 
            resources.ApplyResources(this.tpCalibration5, "tpCalibration5");
            this.tpCalibration5.Name = "tpCalibration5";
            this.tpCalibration5.UseVisualStyleBackColor = true;
            // 
            // tpCalibration6
            // 
            resources.ApplyResources(this.tpCalibration6, "tpCalibration6");
            this.tpCalibration6.Name = "tpCalibration6";
            this.tpCalibration6.UseVisualStyleBackColor = true;
            // 
            // tpCalibration7
            // 
            resources.ApplyResources(this.tpCalibration7, "tpCalibration7");
            this.tpCalibration7.Name = "tpCalibration7";
            this.tpCalibration7.UseVisualStyleBackColor = true;
            // 
            // tpCalibration8
            // 
            resources.ApplyResources(this.tpCalibration8, "tpCalibration8");
            this.tpCalibration8.Name = "tpCalibration8";
            this.tpCalibration8.UseVisualStyleBackColor = true;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            // 
            // bindingNavigatorCountItem
            // 
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // tsbRobotPosition
            // 
            this.tsbRobotPosition.Image = global::CalibCore.Properties.Resources.RT16;
            resources.ApplyResources(this.tsbRobotPosition, "tsbRobotPosition");
            this.tsbRobotPosition.Name = "tsbRobotPosition";
            this.tsbRobotPosition.Click += new System.EventHandler(this.tsbRobotPosition_Click);
            // 
            // tsbSensoredPosition
            // 
            this.tsbSensoredPosition.Image = global::CalibCore.Properties.Resources.camera16;
            resources.ApplyResources(this.tsbSensoredPosition, "tsbSensoredPosition");
            this.tsbSensoredPosition.Name = "tsbSensoredPosition";
            this.tsbSensoredPosition.Click += new System.EventHandler(this.tsbSensoredPosition_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // calibrationRelationBindingSource
            // 
            this.calibrationRelationBindingSource.DataMember = "CalibrationRelation";
            this.calibrationRelationBindingSource.DataSource = this.bindingCalibration;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // VSCalibrator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Name = "VSCalibrator";
            this.Load += new System.EventHandler(this.VSCalibrator_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlCoordinates.ResumeLayout(false);
            this.pnlCoordinates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoordinatesTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLocationTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMakerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTerminationTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCSModeTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavCoordinates)).EndInit();
            this.NavCoordinates.ResumeLayout(false);
            this.NavCoordinates.PerformLayout();
            this.pnlRightSide.ResumeLayout(false);
            this.pnlSelection.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlCurrent.ResumeLayout(false);
            this.pnlCurrent.PerformLayout();
            this.pnlCurrentMatrix.ResumeLayout(false);
            this.pnlCurrentMatrix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingCalibration)).EndInit();
            this.tlpCurrentMatrixSample.ResumeLayout(false);
            this.pnlResult.ResumeLayout(false);
            this.pnlResult.PerformLayout();
            this.pnlResultMatrix.ResumeLayout(false);
            this.pnlResultMatrix.PerformLayout();
            this.tlpResultMatrixSample.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MelfaRxM)).EndInit();
            this.pnlVisionSensor.ResumeLayout(false);
            this.pnlVisionSensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingModels)).EndInit();
            this.pnlTabBase.ResumeLayout(false);
            this.tabCalibrations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calibrationRelationBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
