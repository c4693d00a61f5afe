namespace Gartatia.Hardness {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceString {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceString() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Gartatia.Hardness.ResourceString", typeof(ResourceString).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 已连接 的本地化字符串。
        /// </summary>
        internal static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 版权所有 的本地化字符串。
        /// </summary>
        internal static string CopyRight {
            get {
                return ResourceManager.GetString("CopyRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未连接 的本地化字符串。
        /// </summary>
        internal static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 材料编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_gvMeasures_MaterialId {
            get {
                return ResourceManager.GetString("frmContainer_gvMeasures_MaterialId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_gvMeasures_MeasureId {
            get {
                return ResourceManager.GetString("frmContainer_gvMeasures_MeasureId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量时间 的本地化字符串。
        /// </summary>
        internal static string frmContainer_gvMeasures_MeasureTime {
            get {
                return ResourceManager.GetString("frmContainer_gvMeasures_MeasureTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 备注 的本地化字符串。
        /// </summary>
        internal static string frmContainer_gvMeasures_Note {
            get {
                return ResourceManager.GetString("frmContainer_gvMeasures_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 识别码 的本地化字符串。
        /// </summary>
        internal static string frmContainer_gvMeasures_Procedure {
            get {
                return ResourceManager.GetString("frmContainer_gvMeasures_Procedure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 压头编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_gvMeasures_SensorId {
            get {
                return ResourceManager.GetString("frmContainer_gvMeasures_SensorId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 单位编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_gvMeasures_UnitId {
            get {
                return ResourceManager.GetString("frmContainer_gvMeasures_UnitId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量值 的本地化字符串。
        /// </summary>
        internal static string frmContainer_gvMeasures_Value {
            get {
                return ResourceManager.GetString("frmContainer_gvMeasures_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 连接硬度计 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiConnect_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiConnect_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除当前测量记录 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiDelete_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiDelete_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 断开硬度计 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiDisconnect_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiDisconnect_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退出系统 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiExit_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiExit_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导出当前测试组 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiExport_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiExport_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导入软件数据 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiImport_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiImport_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导入曲线 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiImportCurve_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiImportCurve_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打印报表 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiPrint_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiPrint_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 从设备导入曲线 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiReadCurve_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiReadCurve_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存当前显示的测量记录 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiSave_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiSave_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 另存为其他格式 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiSaveAs_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiSaveAs_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 向设备导出设置曲线 的本地化字符串。
        /// </summary>
        internal static string frmContainer_tbiWriteCurve_Tooltip {
            get {
                return ResourceManager.GetString("frmContainer_tbiWriteCurve_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量组数据个数 的本地化字符串。
        /// </summary>
        internal static string frmContainer_treGroups_DataCount {
            get {
                return ResourceManager.GetString("frmContainer_treGroups_DataCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量组编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_treGroups_GroupId {
            get {
                return ResourceManager.GetString("frmContainer_treGroups_GroupId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量组名称 的本地化字符串。
        /// </summary>
        internal static string frmContainer_treGroups_GroupName {
            get {
                return ResourceManager.GetString("frmContainer_treGroups_GroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波特率 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_BaudRate {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_BaudRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据位 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_DataBits {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_DataBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 在线打印 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_IsOnlinePrint {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_IsOnlinePrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 无线通讯 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_IsWireless {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_IsWireless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上次保存的文件路径 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_LastSavedFileName {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_LastSavedFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量下限 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_LowerLimit {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_LowerLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 校验方式 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_Parity {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_Parity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 读取超时 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_ReadTimeout {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_ReadTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出COM口 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_SerialPortName {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_SerialPortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 停止位 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_StopBits {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_StopBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量上限 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_UpperLimit {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_UpperLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写入超时 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcAppSetting_WriteTimeout {
            get {
                return ResourceManager.GetString("frmContainer_vgcAppSetting_WriteTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复核日期 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_CheckDate {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_CheckDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复核人 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_Checker {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_Checker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_FileNo {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_FileNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 审核日期 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_InspectDate {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_InspectDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 审核人 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_Inspector {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_Inspector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 公司Logo地址 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_LogoImagePath {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_LogoImagePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手工页数 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_ManualPageNo {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_ManualPageNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 机械编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_MouldNo {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_MouldNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 页码 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_PageNo {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_PageNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图纸地址 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_PartImagePath {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_PartImagePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 零件名称 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_PartName {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_PartName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 零件编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_PartNo {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_PartNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测员 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_Procedure {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_Procedure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测员编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_ProcedureNo {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_ProcedureNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 项目编号 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_ProjectNo {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_ProjectNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 标题副标题 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_SubTitle {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_SubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 报表标题 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_Title {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图纸版本 的本地化字符串。
        /// </summary>
        internal static string frmContainer_vgcPrintSetting_VersionNo {
            get {
                return ResourceManager.GetString("frmContainer_vgcPrintSetting_VersionNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 终值标识 的本地化字符串。
        /// </summary>
        internal static string frmRemeasure_gvMeasures_IsFinalValue {
            get {
                return ResourceManager.GetString("frmRemeasure_gvMeasures_IsFinalValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量编号 的本地化字符串。
        /// </summary>
        internal static string frmRemeasure_gvMeasures_MeasureHistoryId {
            get {
                return ResourceManager.GetString("frmRemeasure_gvMeasures_MeasureHistoryId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量时间 的本地化字符串。
        /// </summary>
        internal static string frmRemeasure_gvMeasures_MeasureTime {
            get {
                return ResourceManager.GetString("frmRemeasure_gvMeasures_MeasureTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 备注 的本地化字符串。
        /// </summary>
        internal static string frmRemeasure_gvMeasures_Note {
            get {
                return ResourceManager.GetString("frmRemeasure_gvMeasures_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 识别码 的本地化字符串。
        /// </summary>
        internal static string frmRemeasure_gvMeasures_Procedure {
            get {
                return ResourceManager.GetString("frmRemeasure_gvMeasures_Procedure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量值 的本地化字符串。
        /// </summary>
        internal static string frmRemeasure_gvMeasures_Value {
            get {
                return ResourceManager.GetString("frmRemeasure_gvMeasures_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量组个数 的本地化字符串。
        /// </summary>
        internal static string GroupCount {
            get {
                return ResourceManager.GetString("GroupCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 型号 的本地化字符串。
        /// </summary>
        internal static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 连接失败，请检查计数器固件版本。 的本地化字符串。
        /// </summary>
        internal static string MSG_Error_ConnectFail {
            get {
                return ResourceManager.GetString("MSG_Error_ConnectFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建Excel文件时出现错误，转换为文本文件。 的本地化字符串。
        /// </summary>
        internal static string MSG_Error_Excel {
            get {
                return ResourceManager.GetString("MSG_Error_Excel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导入错误 的本地化字符串。
        /// </summary>
        internal static string MSG_Error_ImportFail {
            get {
                return ResourceManager.GetString("MSG_Error_ImportFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 加载错误！ 的本地化字符串。
        /// </summary>
        internal static string MSG_Error_Load {
            get {
                return ResourceManager.GetString("MSG_Error_Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 硬度计连接失败。 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_ConnectFail {
            get {
                return ResourceManager.GetString("MSG_Info_ConnectFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 硬度计连接成功。 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_ConnectSuccess {
            get {
                return ResourceManager.GetString("MSG_Info_ConnectSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除失败，指定的记录序号不存在。 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_DeleteFail {
            get {
                return ResourceManager.GetString("MSG_Info_DeleteFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前测量记录尚未保存，是否继续操作！ 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_DeleteMeasure {
            get {
                return ResourceManager.GetString("MSG_Info_DeleteMeasure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 硬度计断开成功。 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_DisconnectSuccess {
            get {
                return ResourceManager.GetString("MSG_Info_DisconnectSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前记录为空，不可操作。 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_EmptyCheck {
            get {
                return ResourceManager.GetString("MSG_Info_EmptyCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导出至指定位置成功。
        ///
        ///导出文件在系统安装目录下：Extensions/ 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_Export {
            get {
                return ResourceManager.GetString("MSG_Info_Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前测量数据已成功导入！ 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_ImportSuccess {
            get {
                return ResourceManager.GetString("MSG_Info_ImportSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前测量记录尚未保存，不可退出，是否保存记录！ 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_Regist_Fail {
            get {
                return ResourceManager.GetString("MSG_Info_Regist_Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前测量记录已保存，是否退出！ 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_Regist_Success {
            get {
                return ResourceManager.GetString("MSG_Info_Regist_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存成功！正在退出系统。 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_SaveAndExist {
            get {
                return ResourceManager.GetString("MSG_Info_SaveAndExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 另存为成功！ 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_SaveAsSuccess {
            get {
                return ResourceManager.GetString("MSG_Info_SaveAsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存失败！ 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_SaveFail {
            get {
                return ResourceManager.GetString("MSG_Info_SaveFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存成功！ 的本地化字符串。
        /// </summary>
        internal static string MSG_Info_SaveSuccess {
            get {
                return ResourceManager.GetString("MSG_Info_SaveSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 在线打印 的本地化字符串。
        /// </summary>
        internal static string OnlinePrint {
            get {
                return ResourceManager.GetString("OnlinePrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 状态 的本地化字符串。
        /// </summary>
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 版本 的本地化字符串。
        /// </summary>
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
    }
}
