namespace MELFARXMLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// _DMelfaRxM のインターフェイスです。
    /// </summary>
    [ComImport]
    [GuidAttribute("1E9AEBC6-891B-11D6-8661-00D05915F009")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DMelfaRxM {
        /// <summary>
        /// CheckRecvMsg メソッド
        /// </summary>
        [DispId(1)]
        int CheckRecvMsg();
        
        /// <summary>
        /// GetDataCnt メソッド
        /// </summary>
        /// <param name="Data">
        /// [In] BSTR Data
        /// </param>
        [DispId(2)]
        int GetDataCnt([MarshalAs(UnmanagedType.BStr)] string Data);
        
        /// <summary>
        /// GetRecvDataM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [Out] long* RobotID
        /// </param>
        /// <param name="MsgID">
        /// [Out] long* MsgID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        /// <param name="Status">
        /// [Out] long* Status
        /// </param>
        /// <param name="Error">
        /// [Out] long* Error
        /// </param>
        [DispId(3)]
        int GetRecvDataM(
                    ref int RobotID, 
                    ref int MsgID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data, 
                    ref int Status, 
                    ref int Error);
        
        /// <summary>
        /// GetRecvData メソッド
        /// </summary>
        /// <param name="MsgID">
        /// [Out] long* MsgID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        /// <param name="Status">
        /// [Out] long* Status
        /// </param>
        /// <param name="Error">
        /// [Out] long* Error
        /// </param>
        [DispId(4)]
        int GetRecvData(
                    ref int MsgID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data, 
                    ref int Status, 
                    ref int Error);
        
        /// <summary>
        /// RequestCancelM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="MsgID">
        /// [In] long MsgID
        /// </param>
        [DispId(5)]
        int RequestCancelM(int RobotID, int MsgID);
        
        /// <summary>
        /// RequestCancel メソッド
        /// </summary>
        /// <param name="MsgID">
        /// [In] long MsgID
        /// </param>
        [DispId(6)]
        int RequestCancel(int MsgID);
        
        /// <summary>
        /// ServerStart メソッド
        /// </summary>
        [DispId(7)]
        bool ServerStart();
        
        /// <summary>
        /// ServerKill メソッド
        /// </summary>
        [DispId(8)]
        bool ServerKill();
        
        /// <summary>
        /// RequestServiceM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="MsgID">
        /// [In] long MsgID
        /// </param>
        /// <param name="Length">
        /// [In] long Length
        /// </param>
        /// <param name="Data">
        /// [In] BSTR Data
        /// </param>
        /// <param name="Display">
        /// [In] long Display
        /// </param>
        /// <param name="Cycle">
        /// [In] long Cycle
        /// </param>
        /// <param name="Priority">
        /// [In] long Priority
        /// </param>
        [DispId(9)]
        int RequestServiceM(
                    int RobotID, 
                    int MsgID, 
                    int Length, 
                    [MarshalAs(UnmanagedType.BStr)] string Data, 
                    int Display, 
                    int Cycle, 
                    int Priority);
        
        /// <summary>
        /// RequestService メソッド
        /// </summary>
        /// <param name="MsgID">
        /// [In] long MsgID
        /// </param>
        /// <param name="Length">
        /// [In] long Length
        /// </param>
        /// <param name="Data">
        /// [In] BSTR Data
        /// </param>
        /// <param name="Display">
        /// [In] long Display
        /// </param>
        /// <param name="Cycle">
        /// [In] long Cycle
        /// </param>
        [DispId(10)]
        int RequestService(
                    int MsgID, 
                    int Length, 
                    [MarshalAs(UnmanagedType.BStr)] string Data, 
                    int Display, 
                    int Cycle);
        
        /// <summary>
        /// RequestService2NullM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="MsgID">
        /// [In] long MsgID
        /// </param>
        /// <param name="Data">
        /// [In] BSTR Data
        /// </param>
        /// <param name="Display">
        /// [In] long Display
        /// </param>
        /// <param name="Cycle">
        /// [In] long Cycle
        /// </param>
        /// <param name="Priority">
        /// [In] long Priority
        /// </param>
        [DispId(11)]
        int RequestService2NullM(
                    int RobotID, 
                    int MsgID, 
                    [MarshalAs(UnmanagedType.BStr)] string Data, 
                    int Display, 
                    int Cycle, 
                    int Priority);
        
        /// <summary>
        /// RequestService2Null メソッド
        /// </summary>
        /// <param name="MsgID">
        /// [In] long MsgID
        /// </param>
        /// <param name="Data">
        /// [In] BSTR Data
        /// </param>
        /// <param name="Display">
        /// [In] long Display
        /// </param>
        /// <param name="Cycle">
        /// [In] long Cycle
        /// </param>
        [DispId(12)]
        int RequestService2Null(
                    int MsgID, 
                    [MarshalAs(UnmanagedType.BStr)] string Data, 
                    int Display, 
                    int Cycle);
        
        /// <summary>
        /// ServerLive メソッド
        /// </summary>
        [DispId(13)]
        bool ServerLive();
        
        /// <summary>
        /// RoboProgramEx メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(14)]
        bool RoboProgramEx([MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// RoboMechType メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(15)]
        bool RoboMechType([MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// RoboControler メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(16)]
        bool RoboControler([MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// RoboVersion メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(17)]
        bool RoboVersion([MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// RoboLanguage メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(18)]
        bool RoboLanguage([MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// RoboSlotCnt メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] long* Data
        /// </param>
        [DispId(19)]
        bool RoboSlotCnt(ref int Data);
        
        /// <summary>
        /// RoboErrorNo メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] long* Data
        /// </param>
        [DispId(20)]
        bool RoboErrorNo(ref int Data);
        
        /// <summary>
        /// RoboMechNo メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] long* Data
        /// </param>
        [DispId(21)]
        bool RoboMechNo(ref int Data);
        
        /// <summary>
        /// RoboComment メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(22)]
        bool RoboComment([MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// RoboCopyright メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(23)]
        bool RoboCopyright([MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// RoboDate メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(24)]
        bool RoboDate([MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetOneData メソッド
        /// </summary>
        /// <param name="Point">
        /// [In] long Point
        /// </param>
        /// <param name="Data">
        /// [In] BSTR Data
        /// </param>
        [DispId(25)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string GetOneData(int Point, [MarshalAs(UnmanagedType.BStr)] string Data);
        
        /// <summary>
        /// ConnectRobot メソッド
        /// </summary>
        [DispId(26)]
        bool ConnectRobot();
        
        /// <summary>
        /// GetRoboComSetting メソッド
        /// </summary>
        /// <param name="Cnt">
        /// [Out] long* Cnt
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(27)]
        bool GetRoboComSetting(
                    ref int Cnt, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// CheckConnectingM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        [DispId(28)]
        bool CheckConnectingM(int RobotID);
        
        /// <summary>
        /// GetRoboErrorNoM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] long* Data
        /// </param>
        [DispId(29)]
        bool GetRoboErrorNoM(int RobotID, ref int Data);
        
        /// <summary>
        /// GetRoboParameterExM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(30)]
        bool GetRoboParameterExM(
                    int RobotID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetRoboProgramExM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(31)]
        bool GetRoboProgramExM(
                    int RobotID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetRoboMechTypeM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(32)]
        bool GetRoboMechTypeM(
                    int RobotID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetRoboControllerM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(33)]
        bool GetRoboControllerM(
                    int RobotID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetRoboDateM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(34)]
        bool GetRoboDateM(
                    int RobotID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// RoboParameterEx メソッド
        /// </summary>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(35)]
        bool RoboParameterEx([MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetRoboVersionM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(36)]
        bool GetRoboVersionM(
                    int RobotID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetRoboLanguageM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(37)]
        bool GetRoboLanguageM(
                    int RobotID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetRoboCopyrightM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(38)]
        bool GetRoboCopyrightM(
                    int RobotID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetRoboMechNoM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] long* Data
        /// </param>
        [DispId(39)]
        bool GetRoboMechNoM(int RobotID, ref int Data);
        
        /// <summary>
        /// GetRoboSlotCntM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] long* Data
        /// </param>
        [DispId(40)]
        bool GetRoboSlotCntM(int RobotID, ref int Data);
        
        /// <summary>
        /// GetRoboCommentM メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="Data">
        /// [Out] BSTR* Data
        /// </param>
        [DispId(41)]
        bool GetRoboCommentM(
                    int RobotID, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// GetOneDataCPP メソッド
        /// </summary>
        /// <param name="Point">
        /// [In] long Point
        /// </param>
        /// <param name="Data">
        /// [In] BSTR Data
        /// </param>
        /// <param name="Onedata">
        /// [Out] BSTR* Onedata
        /// </param>
        [DispId(42)]
        int GetOneDataCPP(
                    int Point, 
                    [MarshalAs(UnmanagedType.BStr)] string Data, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Onedata);
        
        /// <summary>
        /// GetOneDataBCP メソッド
        /// </summary>
        /// <param name="Point">
        /// [In] long Point
        /// </param>
        /// <param name="Data">
        /// [In/Out] BSTR* Data
        /// </param>
        /// <param name="Onedata">
        /// [Out] BSTR* Onedata
        /// </param>
        [DispId(43)]
        int GetOneDataBCP(
                    int Point, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Data, 
                    [MarshalAs(UnmanagedType.BStr)] ref string Onedata);
        
        /// <summary>
        /// SynchroService メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="MsgID">
        /// [In] long MsgID
        /// </param>
        /// <param name="SendData">
        /// [In] BSTR SendData
        /// </param>
        /// <param name="Display">
        /// [In] long Display
        /// </param>
        /// <param name="Status">
        /// [Out] long* Status
        /// </param>
        /// <param name="Error">
        /// [Out] long* Error
        /// </param>
        /// <param name="RecvData">
        /// [Out] BSTR* RecvData
        /// </param>
        [DispId(44)]
        int SynchroService(
                    int RobotID, 
                    int MsgID, 
                    [MarshalAs(UnmanagedType.BStr)] string SendData, 
                    int Display, 
                    ref int Status, 
                    ref int Error, 
                    [MarshalAs(UnmanagedType.BStr)] ref string RecvData);
        
        /// <summary>
        /// SynchroServiceLength メソッド
        /// </summary>
        /// <param name="RobotID">
        /// [In] long RobotID
        /// </param>
        /// <param name="MsgID">
        /// [In] long MsgID
        /// </param>
        /// <param name="MsgLen">
        /// [In] long MsgLen
        /// </param>
        /// <param name="SendData">
        /// [In] BSTR SendData
        /// </param>
        /// <param name="Display">
        /// [In] long Display
        /// </param>
        /// <param name="Status">
        /// [Out] long* Status
        /// </param>
        /// <param name="Error">
        /// [Out] long* Error
        /// </param>
        /// <param name="RecvData">
        /// [Out] BSTR* RecvData
        /// </param>
        [DispId(45)]
        int SynchroServiceLength(
                    int RobotID, 
                    int MsgID, 
                    int MsgLen, 
                    [MarshalAs(UnmanagedType.BStr)] string SendData, 
                    int Display, 
                    ref int Status, 
                    ref int Error, 
                    [MarshalAs(UnmanagedType.BStr)] ref string RecvData);
        
        /// <summary>
        /// AboutBox メソッド
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// _DMelfaRxM のイベントインターフェイスです。
    /// </summary>
    [ComImport]
    [GuidAttribute("1E9AEBC7-891B-11D6-8661-00D05915F009")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _DMelfaRxMEvents {
        /// <summary>
        /// The control raises this event by calling IDispatch::Invoke on the sink with dispatch ID
        /// 1, because this source interface is dispatch-only. The DispId must stay equal to the ID
        /// the control fires, or the sink method is never reached, and renaming the method does not
        /// change which call arrives. Dispatch IDs are scoped to one interface, so sharing the
        /// value 1 with CheckRecvMsg on _DMelfaRxM causes no clash. The event carries no arguments
        /// and returns nothing, so a handler learns only that it fired and gets no message data
        /// with it.
        /// </summary>
        [DispId(1)]
        void MsgRecvEvent();
    }

    /// <summary>
    /// This is the managed handler type for MsgRecvEvent. Its signature must stay identical to the
    /// sink method above, taking no parameters and returning void, so that a sink can pass the call
    /// straight through to subscribers. ComVisible(false) keeps the delegate out of any type
    /// library exported from this assembly, so only managed code subscribes with it and COM clients
    /// never see it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMelfaRxMEvents_MsgRecvEventEventHandler();
}
