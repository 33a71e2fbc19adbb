/*
 * Declares the constants, designer-created controls and data objects, shared editing state, host
 * callback handlers and native calibration entry points used by the VSCalibrator user control, and
 * releases the designer container on disposal. The grid, combo boxes and matrix text boxes sit
 * beside the DataTable and DataColumn objects and BindingSource instances that feed them, so the
 * screen and the stored calibration data share one DataSet. The native functions pass world and
 * image coordinates to CalibDLL.dll by value and receive matrices back into arrays the caller
 * allocates. The protected fields carry the selection and modification state across the control's
 * event handlers.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AxMELFARXMLib;


namespace CalibCore
{
    public partial class VSCalibrator : UserControl
    {
        #region 定数
        /// <summary>
        /// The three MID_ values are message IDs written in hexadecimal, and the read and write IDs
        /// are adjacent values, so changing one of them means checking the pair together.
        /// </summary>
        const int MID_GetPositions = 0xd2;			// GetPositions で使用するメッセージID.
        const int MID_ReadParameters = 0x12d;		// ReadParameters で使用するメッセージID.
        const int MID_WriteParameters = 0x12e;		// WriteParameters で使用するメッセージID.

        /// <summary>
        /// Plain integer IDs kept in one place so every use of a given ID shares the same value;
        /// the code here gives no further meaning to the numbers.
        /// </summary>
        const int IDS_MNT_2DV_SAVE_CHOORDINATES             = 18088;
        const int IDS_PRM_MS_WRITE_COMPLETE = 4100;
        const int IDS_MS_GET_CURR_POS = 356;
        const int IDS_MNT_2DV_RESET_POSITION                = 18089;
        const int IDS_PRM_MS_CHANGED = 4113;
        const int IDS_MNT_CLB_FILE_NOT_SAVED                = 5681;
        #endregion 定数
        #region コントロール
        /// <summary>
        /// Holds designer components that need disposal; Dispose below releases it only when it is
        /// non-null.
        /// </summary>
        private IContainer components;
        private Panel pnlHeader;
        private Button btnSave;
        private Button btnLoad;
        private Panel pnlFooter;
        private OpenFileDialog openCalibratorDialog;
        private SaveFileDialog saveCalibratorDialog;
        private Panel pnlCenter;
        private Panel pnlTabBase;
        private TabControl tabCalibrations;
        /// <summary>
        /// Eight calibration tab pages, the same count as the eight-element modification arrays
        /// declared further down.
        /// </summary>
        private TabPage tpCalibration1;
        private TabPage tpCalibration2;
        private TabPage tpCalibration3;
        private TabPage tpCalibration4;
        private TabPage tpCalibration5;
        private TabPage tpCalibration6;
        private TabPage tpCalibration7;
        private TabPage tpCalibration8;
        private Panel pnlContent;
        private Panel pnlVisionSensor;
        private Label lbVisionSensor;
        private Label lbMaker;
        private ComboBox cbModels;
        private Label lbModel;
        private ComboBox cbMakers;
        private Label lbLocation;
        private ComboBox cbLocation;
        private Panel pnlCoordinates;
        /// <summary>
        /// The coordinate grid whose columns near the end of this list carry the Use flag, number,
        /// world X/Y/Z and pixel X/Y values of each teaching point.
        /// </summary>
        private DataGridView dgvCoordinates;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private Panel pnlRightSide;
        private Panel pnlBottom;
        private Button btnCalculate;
        private ToolStripButton tsbRobotPosition;
        private ToolStripButton tsbSensoredPosition;
        private ToolStripSeparator toolStripSeparator1;
        private Label lbTeachingPoints;
        /// <summary>
        /// Columns of the per-point coordinate table; dcCalibration links each point row to the
        /// calibration it belongs to.
        /// </summary>
        private DataColumn dcCalibration;
        private DataColumn dcUse;
        private DataColumn dcNumber;
        private DataColumn dcWorldX;
        private DataColumn dcWorldY;
        private DataColumn dcWorldZ;
        private DataColumn dcPixelX;
        private DataColumn dcPixelY;
        private Button btnWriteResult;
        private Label lbSelection;
        private DataColumn dcWorldA;
        private DataColumn dcWorldB;
        private DataColumn dcWorldC;
        private DataColumn dcWorldL1;
        private DataColumn dcWorldL2;
        private DataColumn dcWorldFL1;
        private DataColumn dcWorldFL2;
        private Panel pnlSelection;
        private Button btnMoveRobot;
        private Label lbSelectionX;
        private Label lbValueX;
        private Label lbSelectionC;
        private Label lbSelectionB;
        private Label lbSelectionA;
        private Label lbSelectionZ;
        private Label lbSelectionY;
        private Label lbValueY;
        private Label lbValueZ;
        private Label lbValueA;
        private Label lbValueB;
        private Label lbValueC;
        private Label lbSelectionL1;
        private Label lbValueL1;
        private Label lbSelectionL2;
        private Label lbValueL2;
        private Label lbSelectionFL1;
        private Label lbValueFL1;
        private Label lbSelectionFL2;
        private Label lbValueFL2;
        private Panel pnlResult;
        private Panel pnlCurrent;
        /// <summary>
        /// One row per calibration, holding the sensor maker, model, location, network settings,
        /// role, offsets, resolution, scaling and the result and current matrix columns declared
        /// below.
        /// </summary>
        private DataTable CalibrationTable;
        private DataColumn dcCalibrationNumber;
        private DataColumn dcVisionMaker;
        private DataColumn dcVisionModel;
        private DataColumn dcVisionLocation;
        private DataColumn dcIPAddress;
        private DataColumn dcPort;
        private DataColumn dcNewLineCode;
        private DataColumn dcRole;
        private DataColumn dcOffsetX;
        private DataColumn dcOffsetY;
        private DataColumn dcOffsetZ;
        /// <summary>
        /// Binds the calibration table to the tab selection and sensor fields, so moving its
        /// position switches which calibration row the controls edit.
        /// </summary>
        private BindingSource bindingCalibration;
        /// <summary>
        /// Small lookup tables that fill the location, maker, model, termination and mode combo
        /// boxes.
        /// </summary>
        private DataTable dtLocationTable;
        private DataColumn dcLocationId;
        private DataColumn dcLocationName;
        private DataTable dtMakerTable;
        private DataColumn dcMakerName;
        private DataTable dtModel;
        private DataColumn dcModelMaker;
        private DataColumn dcModelModel;
        private Label lbIPaddress;
        private TextBox tbPort;
        private Label lbPort;
        /// <summary>
        /// IP address entry control from the IPAddressControl namespace, used with tbPort for the
        /// sensor's network address.
        /// </summary>
        private IPAddressControl.IPAddressControl ipaIPAddress;
        private Label lbTerminationCharacter;
        private ComboBox cbTerminationCharacter;
        private ComboBox cbMode;
        private Label lbMode;
        private DataTable dtTerminationTable;
        private DataColumn dcTerminationId;
        private DataColumn dcCharacters;
        private DataTable dtCSModeTable;
        private DataColumn dcCSModeId;
        private DataColumn dcCSModeMode;
        /// <summary>
        /// Second navigator whose add, delete and move buttons act on the coordinate rows, separate
        /// from the first set of navigator items above.
        /// </summary>
        private BindingNavigator NavCoordinates;
        private ToolStripButton bindingNavigatorAddNewItem1;
        private ToolStripLabel bindingNavigatorCountItem1;
        private ToolStripButton bindingNavigatorDeleteItem1;
        private ToolStripButton bindingNavigatorMoveFirstItem1;
        private ToolStripButton bindingNavigatorMovePreviousItem1;
        private ToolStripSeparator bindingNavigatorSeparator3;
        private ToolStripTextBox bindingNavigatorPositionItem1;
        private ToolStripSeparator bindingNavigatorSeparator4;
        private ToolStripButton bindingNavigatorMoveNextItem1;
        private ToolStripButton bindingNavigatorMoveLastItem1;
        private ToolStripSeparator bindingNavigatorSeparator5;
        private ToolStripButton tsbRobotPosition2;
        private ToolStripButton tsbSensoredPosition2;
        private ToolStripButton tsbShowZ;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// ActiveX host wrapper from the imported AxMELFARXMLib namespace, so it needs a live
        /// ActiveX host when the control is created.
        /// </summary>
        private AxMelfaRxM MelfaRxM;
        /// <summary>
        /// Binds the coordinate table to the grid; calibrationRelationBindingSource below links it
        /// to the chosen calibration row.
        /// </summary>
        private BindingSource bindingCoordinates;
        /// <summary>
        /// Public, unlike most fields here, so code outside the control can reach the whole DataSet
        /// and every table in it.
        /// </summary>
        public DataSet dataSet1;
        private Label lbResolution;
        private Label lbResolutionWidth;
        private TextBox tbResolutionWidth;
        private TextBox tbResolutionHeight;
        private Label lbResolutionHeight;
        private DataColumn dcResolutionWidth;
        private DataColumn dcResolutionHeight;
        /// <summary>
        /// dcResWidth and dcResHeight sit next to dcResolutionWidth and dcResolutionHeight; the two
        /// pairs are separate columns and must not be merged by name.
        /// </summary>
        private DataColumn dcResWidth;
        private DataColumn dcResHeight;
        private BindingSource bindingModels;
        private BindingSource calibrationRelationBindingSource;
        private DataColumn dcResultScalingX;
        private DataColumn dcResultScalingY;
        private DataColumn dcResultViewWidth;
        private DataColumn dcResultViewHeight;
        /// <summary>
        /// Sample layout that shows the matrix element labels M11 to M34 beside the editable result
        /// matrix.
        /// </summary>
        private TableLayoutPanel tlpResultMatrixSample;
        private Label lbResultM33;
        private Label lbResultM32;
        private Label lbResultM31;
        private Label lbResultM23;
        private Label lbResultM22;
        private Label lbResultM21;
        private Panel pnlResultRightParenthesisSample;
        private Label lbResultM13;
        private Label lbResultM12;
        private Panel pnlResultLeftParenthesisSample;
        private Label lbResultM11;
        private Label lbResultMatrix;
        private Panel pnlResultMatrix;
        /// <summary>
        /// Text boxes holding the calculated matrix, three rows of four values M11 to M34, matching
        /// the dcResult columns.
        /// </summary>
        private TextBox tbResultM33;
        private TextBox tbResultM32;
        private TextBox tbResultM31;
        private TextBox tbResultM23;
        private TextBox tbResultM22;
        private TextBox tbResultM21;
        private TextBox tbResultM13;
        private TextBox tbResultM12;
        private TextBox tbResultM11;
        private Panel pnlResultRightParenthesis;
        private Panel pnlResultLeftParenthesis;
        private Label lbResultEqual;
        private TableLayoutPanel tlpCurrentMatrixSample;
        private Label lbCurrentM33;
        private Label lbCurrentM32;
        private Label lbCurrentM31;
        private Label lbCurrentM23;
        private Label lbCurrentM22;
        private Label lbCurrentM21;
        private Panel pnlCurrentRightParenthesisSample;
        private Label lbCurrentM13;
        private Label lbCurrentM12;
        private Panel pnlCurrentLeftParenthesisSample;
        private Label lbCurrentM11;
        private Label lbCurrentMatrix;
        private Panel pnlCurrentMatrix;
        /// <summary>
        /// Text boxes for the matrix currently stored, laid out like the result matrix so the two
        /// can be compared side by side.
        /// </summary>
        private TextBox tbCurrentM33;
        private TextBox tbCurrentM32;
        private TextBox tbCurrentM31;
        private TextBox tbCurrentM23;
        private TextBox tbCurrentM22;
        private TextBox tbCurrentM21;
        private TextBox tbCurrentM13;
        private TextBox tbCurrentM12;
        private TextBox tbCurrentM11;
        private Panel pnlCurrentRightParenthesis;
        private Panel pnlCurrentLeftParenthesis;
        private Label lbCurrentEqual;
        private DataColumn dcResultM11;
        private DataColumn dcResultM12;
        private DataColumn dcResultM13;
        private DataColumn dcResultM21;
        private DataColumn dcResultM22;
        private DataColumn dcResultM23;
        private DataColumn dcResultM31;
        private DataColumn dcResultM32;
        private DataColumn dcResultM33;
        private DataColumn dcCurrentM11;
        private DataColumn dcCurrentM12;
        private DataColumn dcCurrentM13;
        private DataColumn dcCurrentM21;
        private DataColumn dcCurrentM22;
        private DataColumn dcCurrentM23;
        private DataColumn dcCurrentM31;
        private DataColumn dcCurrentM32;
        private DataColumn dcCurrentM33;
        /// <summary>
        /// M14, M24 and M34 columns are declared apart from the 3x3 set; together they give the
        /// fourth column of each three-by-four matrix.
        /// </summary>
        private DataColumn dcResultM34;
        private DataColumn dcCurrentM34;
        private Label lbResultM14;
        private Label lbResultM24;
        private Label lbResultM34;
        private TextBox tbResultM14;
        private TextBox tbResultM34;
        private TextBox tbResultM24;
        private DataColumn dcResultM14;
        private DataColumn dcResultM24;
        private DataColumn dcCurrentM14;
        private DataColumn dcCurrentM24;
        private Label lbCurrentM14;
        private Label lbCurrentM34;
        private Label lbCurrentM24;
        private TextBox tbCurrentM14;
        private TextBox tbCurrentM24;
        private TextBox tbCurrentM34;
        /// <summary>
        /// Public so the hosting form can wire its own close handling to this button.
        /// </summary>
        public Button btnClose;
        private Button btnNew;
        private Button btnSaveAs;
        private Label lbParameterName;
        private DataColumn dcCaptured;
        /// <summary>
        /// Background worker available for work kept off the UI thread; handlers running on it must
        /// not touch the controls directly.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Internal, so other classes in this assembly can read the teaching point rows.
        /// </summary>
        internal DataTable CoordinatesTable;
        private DataGridViewCheckBoxColumn colUsing;
        private DataGridViewTextBoxColumn colNumber;
        /// <summary>
        /// Custom numeric up-down cell columns used for the world and pixel values, so editing goes
        /// through a spin control rather than free text.
        /// </summary>
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn colWorldX;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn colWorldY;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn colWorldZ;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn colPixelX;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn colPixelY;
        private DataGridViewTextBoxColumn calibrationDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn colCaptured;
        #endregion コントロール
        #region フィールド
        /// <summary>
        /// Protected so derived controls can share this state; numeric fields start at zero and
        /// bool fields at false until code assigns them.
        /// </summary>
        protected bool ServerLaunched;                                              // サーバ起動
        protected int SelectedCalibrationIndex;                                     // DatagridViewで選択した校正
        protected int SelectedCoordinateIndex;                                      // DatagridViewで選択したデータ
        /// <summary>
        /// Both arrays have exactly eight entries, the same count as tpCalibration1 to
        /// tpCalibration8; any index outside 0 to 7 throws IndexOutOfRangeException.
        /// </summary>
        protected bool[] _Modifications = new bool[8];                                    // 校正データの修正情報
        protected bool[] _ModiVSCALB = new bool[8];                                       // ビジョンセンサの設定の変更だけ有無
        protected CalibratorStyle _Style;                                           // 校正データ保存タイプ
        protected int _RobotControllerID;                                           // コントローラID
        protected int _MechanicID;                                                  // メカニズムID
        #endregion フィールド
        #region メソッド
        /// <summary>
        /// These handlers start as null; invoking one before it is assigned throws
        /// NullReferenceException.
        /// </summary>
        private RequireWorkSpaceInfoHandler workSpaceInfoHandler;          // workspaceinformation取得用デリゲートクラスのインスタンス
        private RequireMessageBoxHandler messageBoxHandler;             //メッセージボックス用デリゲートクラスのインスタンス
        private RquireCautionDialogHandler cautionDialogHandler;           //注意ダイアログ用デリゲートクラスのインスタンス
        private RequireDebugModeDialogHandler debugModeDialogHandler;        //デバック用モード変更要求ダイアログ用デリゲートクラスのインスタンス

        /// <summary>
        /// Cdecl, so the caller cleans the stack, which must match how CalibDLL.dll exports these
        /// functions. The library loads on first call, and a missing DLL or entry point raises
        /// DllNotFoundException or EntryPointNotFoundException at that call rather than at startup.
        /// Each call passes one world point and its image point by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CalibDLL.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Calb_AddPoints(double wx,	// 世界座標（ワールド座標）. 
            double wy,											// 世界座標（ワールド座標）. 
            double wz,											// 世界座標（ワールド座標）. 
            double x,											// イメージセンサ座標. 
            double y);											// イメージセンサ座標. 
        /// <summary>
        /// Takes no arguments, so whatever it computes from comes from state held inside the native
        /// library rather than from data passed here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CalibDLL.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Calb_Calibrate();				// 画像センサのキャリブレーション用行列を算出します。 
        /// <summary>
        /// In and Out make the marshaler pass the caller's array and copy results back into it. No
        /// length is passed, so the caller must size the array for everything the native side
        /// writes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CalibDLL.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Calb_GetPMatrix(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out]
			double[] matrix34);				// 投影行列 (OUT)
        /// <summary>
        /// Same buffer rule as the call above: the caller allocates the array and the native side
        /// fills it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CalibDLL.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Calb_GetIntrinsicMatrix(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out]
			double[] matrix33);				// 投影行列 (OUT)

        /// <summary>
        /// Same buffer rule as the call above.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CalibDLL.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Calb_GetExtrinsicMatrix(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out]
			double[] matrix34);				// 投影行列 (OUT)

        /// <summary>
        /// Same buffer rule as the call above.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CalibDLL.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Calb_GetRMatrix(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out]
			double[] matrix33);				// 投影行列 (OUT)

        /// <summary>
        /// Same buffer rule as the call above; its int return, like the others, is handed back
        /// without being checked here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CalibDLL.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int Calb_GetTMatrix(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out]
			double[] matrix31);				// 投影行列 (OUT)
        #endregion メソッド

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // When disposing is false the call comes from finalization, so managed objects such as
            // components are left alone; components may also be null when the designer created no
            // container.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs last so the base control releases its handle and child controls after the
            // designer container has been disposed.
            base.Dispose(disposing);
        }

    }
}
