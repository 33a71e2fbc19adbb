/*
 * Hosts a COM ActiveX control on a Windows Forms surface and exposes its methods and its one event
 * to managed code. AxMelfaRxM forwards each public call to the control's _DMelfaRxM interface
 * stored in ocx, after checking that the interface is attached. ref arguments go through
 * unchanged, and the control's return value goes back to the caller. AxHost drives the lifecycle:
 * AttachInterfaces fills ocx, CreateSink connects an AxMelfaRxMEventMulticaster as the COM event
 * sink, and DetachSink disconnects it. When the control fires MsgRecvEvent, the multicaster calls
 * back into its parent, which invokes the managed handlers.
 */
namespace AxMELFARXMLib {
    
    
    /// <summary>
    /// DefaultEventAttribute makes MsgRecvEvent the event the Windows Forms designer wires up by
    /// default, and ClsidAttribute carries the same class id string that the constructor passes to
    /// AxHost.
    /// </summary>
    [System.ComponentModel.DefaultEventAttribute("MsgRecvEvent")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{1e9aebc8-891b-11d6-8661-00d05915f009}")]
    public class AxMelfaRxM : System.Windows.Forms.AxHost {
        /// <summary>
        /// Null until AttachInterfaces succeeds. Every forwarding method tests it first, so calling
        /// before the control is created, or after the cast in AttachInterfaces failed, throws
        /// InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private MELFARXMLib._DMelfaRxM ocx;
        
        /// <summary>
        /// Created in CreateSink and kept in a field for as long as the connection made with cookie
        /// exists, since COM calls the event methods on this object.
        /// </summary>
        private AxMelfaRxMEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the COM connection-point subscription. DetachSink calls Disconnect on it; if
        /// CreateSink never got as far as assigning it, Disconnect throws on null and the catch
        /// there absorbs it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The class id string lets AxHost create the underlying control. Registering AboutBox as
        /// the about-box delegate routes the designer's About command to AboutBox below, which
        /// itself needs ocx attached.
        /// </summary>
        public AxMelfaRxM() : 
                base("1e9aebc8-891b-11d6-8661-00d05915f009") {
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Both accessors are marked Synchronized, so they lock on this instance and concurrent
        /// subscribe/unsubscribe calls cannot overwrite each other's combined delegate.
        /// </summary>
        public event System.EventHandler MsgRecvEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine appends to the invocation list, so adding the same handler
                // twice makes it run twice per event.
                this.msgRecvEventHandler = ((System.EventHandler)(System.Delegate.Combine(this.msgRecvEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last matching entry; removing a handler that was never
                // added leaves the list as is, and removing the only one sets the field back to
                // null.
                this.msgRecvEventHandler = ((System.EventHandler)(System.Delegate.Remove(this.msgRecvEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Backing store for MsgRecvEvent; null whenever no handler is subscribed, which
        /// RaiseOnMsgRecvEvent checks before invoking.
        /// </summary>
        private System.EventHandler msgRecvEventHandler;
        
        /// <summary>
        /// Same shape as all the forwarding methods below: guard on ocx, call the same-named method
        /// on the COM interface, return its result. Whatever string the control leaves in data is
        /// what the caller's variable holds afterwards.
        /// </summary>
        public virtual bool GetRoboControllerM(int robotID, ref string data) {
            // The method name and MethodInvoke kind passed to the exception identify which call
            // was made while the control was not attached.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboControllerM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The default false is always overwritten by the call on the next line; if the COM
            // call throws, the exception propagates and nothing is returned.
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboControllerM(robotID, ref data);
            return p1;
        }
        
        public virtual bool GetRoboDateM(int robotID, ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboDateM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboDateM(robotID, ref data);
            return p1;
        }
        
        public virtual bool RoboParameterEx(ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboParameterEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboParameterEx(ref data);
            return p1;
        }
        
        public virtual bool GetRoboVersionM(int robotID, ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboVersionM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboVersionM(robotID, ref data);
            return p1;
        }
        
        public virtual bool GetRoboLanguageM(int robotID, ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboLanguageM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboLanguageM(robotID, ref data);
            return p1;
        }
        
        public virtual bool GetRoboCopyrightM(int robotID, ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboCopyrightM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboCopyrightM(robotID, ref data);
            return p1;
        }
        
        /// <summary>
        /// Unlike the string getters above, the result comes back through an int ref parameter,
        /// while the bool return still comes straight from the control.
        /// </summary>
        public virtual bool GetRoboMechNoM(int robotID, ref int data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboMechNoM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboMechNoM(robotID, ref data);
            return p1;
        }
        
        public virtual bool GetRoboSlotCntM(int robotID, ref int data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboSlotCntM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboSlotCntM(robotID, ref data);
            return p1;
        }
        
        public virtual bool GetRoboCommentM(int robotID, ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboCommentM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboCommentM(robotID, ref data);
            return p1;
        }
        
        /// <summary>
        /// data goes in by value here, so only onedata is written back; the int result is whatever
        /// the control returns for the given point.
        /// </summary>
        public virtual int GetOneDataCPP(int point, string data, ref string onedata) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOneDataCPP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p2 = default(int);
            p2 = this.ocx.GetOneDataCPP(point, data, ref onedata);
            return p2;
        }
        
        /// <summary>
        /// Same call as GetOneDataCPP except that data is passed by ref, so the control may also
        /// replace the caller's data string.
        /// </summary>
        public virtual int GetOneDataBCP(int point, ref string data, ref string onedata) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOneDataBCP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p2 = default(int);
            p2 = this.ocx.GetOneDataBCP(point, ref data, ref onedata);
            return p2;
        }
        
        /// <summary>
        /// sendData and display are inputs. status, error and recvData are ref parameters the
        /// control fills in, and the int it returns is passed back unchanged.
        /// </summary>
        public virtual int SynchroService(int robotID, int msgID, string sendData, int display, ref int status, ref int error, ref string recvData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SynchroService", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p7 = default(int);
            p7 = this.ocx.SynchroService(robotID, msgID, sendData, display, ref status, ref error, ref recvData);
            return p7;
        }
        
        /// <summary>
        /// Identical to SynchroService apart from the extra msgLen argument, which is forwarded
        /// between msgID and sendData in the same position the interface expects.
        /// </summary>
        public virtual int SynchroServiceLength(int robotID, int msgID, int msgLen, string sendData, int display, ref int status, ref int error, ref string recvData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SynchroServiceLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p8 = default(int);
            p8 = this.ocx.SynchroServiceLength(robotID, msgID, msgLen, sendData, display, ref status, ref error, ref recvData);
            return p8;
        }
        
        /// <summary>
        /// The only void forwarder; it is also reached through the about-box delegate registered in
        /// the constructor, so the designer's About command throws too if ocx is null.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's int result as is.
        /// </summary>
        public virtual int CheckRecvMsg() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckRecvMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = default(int);
            p0 = this.ocx.CheckRecvMsg();
            return p0;
        }
        
        public virtual int GetDataCnt(string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataCnt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p1 = default(int);
            p1 = this.ocx.GetDataCnt(data);
            return p1;
        }
        
        /// <summary>
        /// All five parameters are ref, so robotID and msgID may be both read and rewritten by the
        /// control along with data, status and error.
        /// </summary>
        public virtual int GetRecvDataM(ref int robotID, ref int msgID, ref string data, ref int status, ref int error) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecvDataM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p5 = default(int);
            p5 = this.ocx.GetRecvDataM(ref robotID, ref msgID, ref data, ref status, ref error);
            return p5;
        }
        
        /// <summary>
        /// Same as GetRecvDataM without the robotID parameter; the remaining four ref parameters
        /// keep the same order.
        /// </summary>
        public virtual int GetRecvData(ref int msgID, ref string data, ref int status, ref int error) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecvData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p4 = default(int);
            p4 = this.ocx.GetRecvData(ref msgID, ref data, ref status, ref error);
            return p4;
        }
        
        /// <summary>
        /// Passes robotID and msgID by value and returns the control's int result.
        /// </summary>
        public virtual int RequestCancelM(int robotID, int msgID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RequestCancelM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p2 = default(int);
            p2 = this.ocx.RequestCancelM(robotID, msgID);
            return p2;
        }
        
        /// <summary>
        /// Variant of RequestCancelM that takes only msgID.
        /// </summary>
        public virtual int RequestCancel(int msgID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RequestCancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p1 = default(int);
            p1 = this.ocx.RequestCancel(msgID);
            return p1;
        }
        
        /// <summary>
        /// ServerStart, ServerKill and ServerLive take no arguments and return the control's bool
        /// unchanged; the wrapper keeps no flag of its own, so state can only be learned by asking
        /// the control.
        /// </summary>
        public virtual bool ServerStart() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p0 = default(bool);
            p0 = this.ocx.ServerStart();
            return p0;
        }
        
        public virtual bool ServerKill() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerKill", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p0 = default(bool);
            p0 = this.ocx.ServerKill();
            return p0;
        }
        
        /// <summary>
        /// Seven value arguments forwarded in order; compared with RequestService it adds robotID
        /// in front and priority at the end.
        /// </summary>
        public virtual int RequestServiceM(int robotID, int msgID, int length, string data, int display, int cycle, int priority) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RequestServiceM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p7 = default(int);
            p7 = this.ocx.RequestServiceM(robotID, msgID, length, data, display, cycle, priority);
            return p7;
        }
        
        /// <summary>
        /// Five-argument form without robotID and priority; length, data, display and cycle keep
        /// the same relative order as in RequestServiceM.
        /// </summary>
        public virtual int RequestService(int msgID, int length, string data, int display, int cycle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RequestService", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p5 = default(int);
            p5 = this.ocx.RequestService(msgID, length, data, display, cycle);
            return p5;
        }
        
        /// <summary>
        /// Like RequestServiceM but with no length argument: robotID, msgID, data, display, cycle
        /// and priority are forwarded as given.
        /// </summary>
        public virtual int RequestService2NullM(int robotID, int msgID, string data, int display, int cycle, int priority) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RequestService2NullM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p6 = default(int);
            p6 = this.ocx.RequestService2NullM(robotID, msgID, data, display, cycle, priority);
            return p6;
        }
        
        /// <summary>
        /// Four-argument form of RequestService2NullM without robotID and priority.
        /// </summary>
        public virtual int RequestService2Null(int msgID, string data, int display, int cycle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RequestService2Null", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p4 = default(int);
            p4 = this.ocx.RequestService2Null(msgID, data, display, cycle);
            return p4;
        }
        
        public virtual bool ServerLive() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerLive", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p0 = default(bool);
            p0 = this.ocx.ServerLive();
            return p0;
        }
        
        /// <summary>
        /// This group of getters takes no robotID, unlike the Get…M methods above. Each returns the
        /// control's bool and writes its result into the single ref parameter.
        /// </summary>
        public virtual bool RoboProgramEx(ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboProgramEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboProgramEx(ref data);
            return p1;
        }
        
        public virtual bool RoboMechType(ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboMechType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboMechType(ref data);
            return p1;
        }
        
        public virtual bool RoboControler(ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboControler", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboControler(ref data);
            return p1;
        }
        
        public virtual bool RoboVersion(ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboVersion(ref data);
            return p1;
        }
        
        public virtual bool RoboLanguage(ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboLanguage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboLanguage(ref data);
            return p1;
        }
        
        /// <summary>
        /// RoboSlotCnt, RoboErrorNo and RoboMechNo return their value through an int ref instead of
        /// a string ref.
        /// </summary>
        public virtual bool RoboSlotCnt(ref int data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboSlotCnt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboSlotCnt(ref data);
            return p1;
        }
        
        public virtual bool RoboErrorNo(ref int data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboErrorNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboErrorNo(ref data);
            return p1;
        }
        
        public virtual bool RoboMechNo(ref int data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboMechNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboMechNo(ref data);
            return p1;
        }
        
        public virtual bool RoboComment(ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboComment(ref data);
            return p1;
        }
        
        public virtual bool RoboCopyright(ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboCopyright", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboCopyright(ref data);
            return p1;
        }
        
        public virtual bool RoboDate(ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RoboDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.RoboDate(ref data);
            return p1;
        }
        
        /// <summary>
        /// Unlike GetOneDataCPP and GetOneDataBCP, the result comes back as the return value rather
        /// than through a ref parameter, and nothing is written back into data.
        /// </summary>
        public virtual string GetOneData(int point, string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOneData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string p1 = default(string);
            p1 = this.ocx.GetOneData(point, data);
            return p1;
        }
        
        /// <summary>
        /// No arguments; the bool is the control's own result.
        /// </summary>
        public virtual bool ConnectRobot() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectRobot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p0 = default(bool);
            p0 = this.ocx.ConnectRobot();
            return p0;
        }
        
        /// <summary>
        /// Both cnt and data are ref, so the control returns two values at once alongside its bool
        /// result.
        /// </summary>
        public virtual bool GetRoboComSetting(ref int cnt, ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboComSetting", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p2 = default(bool);
            p2 = this.ocx.GetRoboComSetting(ref cnt, ref data);
            return p2;
        }
        
        /// <summary>
        /// Passes robotID by value and returns the control's bool without caching it.
        /// </summary>
        public virtual bool CheckConnectingM(int robotID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckConnectingM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.CheckConnectingM(robotID);
            return p1;
        }
        
        /// <summary>
        /// Per-robot counterpart of RoboErrorNo, with the value written into the int ref data.
        /// </summary>
        public virtual bool GetRoboErrorNoM(int robotID, ref int data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboErrorNoM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboErrorNoM(robotID, ref data);
            return p1;
        }
        
        /// <summary>
        /// GetRoboParameterExM, GetRoboProgramExM and GetRoboMechTypeM are the robotID-taking forms
        /// of RoboParameterEx, RoboProgramEx and RoboMechType.
        /// </summary>
        public virtual bool GetRoboParameterExM(int robotID, ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboParameterExM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboParameterExM(robotID, ref data);
            return p1;
        }
        
        public virtual bool GetRoboProgramExM(int robotID, ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboProgramExM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboProgramExM(robotID, ref data);
            return p1;
        }
        
        public virtual bool GetRoboMechTypeM(int robotID, ref string data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRoboMechTypeM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p1 = default(bool);
            p1 = this.ocx.GetRoboMechTypeM(robotID, ref data);
            return p1;
        }
        
        /// <summary>
        /// AxHost override that subscribes to the control's events. Any exception is swallowed, so
        /// the control still loads when the subscription fails, but then MsgRecvEvent is never
        /// raised.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxMelfaRxMEventMulticaster(this);
                // The cookie is built on this.ocx and advises the multicaster for the
                // _DMelfaRxMEvents interface. If ocx is still null, this constructor throws, the
                // catch leaves cookie unset, and eventMulticaster stays assigned but unused.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MELFARXMLib._DMelfaRxMEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost override that ends the subscription made in CreateSink; exceptions from
        /// Disconnect, including a null cookie, are swallowed.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost override that obtains the interface every forwarding method uses. GetOcx returns
        /// the underlying COM object, and the cast asks it for _DMelfaRxM. A failed cast is
        /// swallowed, leaving ocx null, so later calls throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((MELFARXMLib._DMelfaRxM)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Internal, so it can be called from the multicaster in this assembly but not by outside
        /// code. With no subscribers it returns without doing anything; otherwise every handler
        /// runs in subscription order with the given sender and args.
        /// </summary>
        internal void RaiseOnMsgRecvEvent(object sender, System.EventArgs e) {
            if ((this.msgRecvEventHandler != null)) {
                this.msgRecvEventHandler(sender, e);
            }
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM sees this
    /// object only through the _DMelfaRxMEvents interface it implements, which is the one
    /// ConnectionPointCookie advises.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMelfaRxMEventMulticaster : MELFARXMLib._DMelfaRxMEvents {
        
        /// <summary>
        /// The wrapper that created this sink; set once in the constructor and used to raise the
        /// managed event.
        /// </summary>
        private AxMelfaRxM parent;
        
        public AxMelfaRxMEventMulticaster(AxMelfaRxM parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// The COM event has no arguments, so a fresh empty EventArgs is created each time. The
        /// sender is the wrapper control rather than this sink, so handlers receive the AxMelfaRxM
        /// they subscribed to.
        /// </summary>
        public virtual void MsgRecvEvent() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMsgRecvEvent(this.parent, e);
        }
    }
}
