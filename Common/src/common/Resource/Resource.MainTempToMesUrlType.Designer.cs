namespace Common.Resource {
    /// <summary>
    ///   强类型资源类，用于查找本地化字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource {
        
        /// <summary>
        ///   查找类似 主温 的本地化字符串。
        /// </summary>
        public static string mainTemp {
            get {
                return ResourceManager.GetString("mainTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 维护措施 的本地化字符串。
        /// </summary>
        public static string maintenanceMeasures {
            get {
                return ResourceManager.GetString("maintenanceMeasures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 维护措施项为空 的本地化字符串。
        /// </summary>
        public static string maintenanceMeasuresEmpty {
            get {
                return ResourceManager.GetString("maintenanceMeasuresEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 绝缘状态 的本地化字符串。
        /// </summary>
        public static string MaintenanceStatus {
            get {
                return ResourceManager.GetString("MaintenanceStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 软件版本 的本地化字符串。
        /// </summary>
        public static string mainVersionNum {
            get {
                return ResourceManager.GetString("mainVersionNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主总压高 的本地化字符串。
        /// </summary>
        public static string mainVoltH {
            get {
                return ResourceManager.GetString("mainVoltH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主总压低 的本地化字符串。
        /// </summary>
        public static string mainVoltL {
            get {
                return ResourceManager.GetString("mainVoltL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主机修改失败 的本地化字符串。
        /// </summary>
        public static string MainZALDEMEXModifFailed {
            get {
                return ResourceManager.GetString("MainZALDEMEXModifFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主机修改成功 的本地化字符串。
        /// </summary>
        public static string MainZALDEMEXModifSucce {
            get {
                return ResourceManager.GetString("MainZALDEMEXModifSucce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 硬件版本 的本地化字符串。
        /// </summary>
        public static string MainZaldemexVersion {
            get {
                return ResourceManager.GetString("MainZaldemexVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 从机掉电 的本地化字符串。
        /// </summary>
        public static string MainGarvimexPowerOff {
            get {
                return ResourceManager.GetString("MainGarvimexPowerOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主数据文件 的本地化字符串。
        /// </summary>
        public static string MajorSize {
            get {
                return ResourceManager.GetString("MajorSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成曲线中。。。 的本地化字符串。
        /// </summary>
        public static string makeCurve {
            get {
                return ResourceManager.GetString("makeCurve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成导出文件中。。。 的本地化字符串。
        /// </summary>
        public static string makeExport {
            get {
                return ResourceManager.GetString("makeExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 |阶段 =0|模式 =1|作用 =0|控制条件 =电流|SOC开始(%) =0.00|SOC结束(%) =0.00|电流(A) =6.50|截止电压(V) =5.90|截止电流(A) =
        ///0|截止容量 =0.010|截止电流类型 =1|截止电流计时(s) =0|搁置时间(s) =5|采样时间(s) =1|错误数上限 =5|允许错误数 =1|限制条件1 =温度|限制条件2 =时间|最大 =265.00|最大1 =70.00|最大2 =0.00|最小 =255.000|最小1 =13.00|最小2 =0.00|一阶导数 =0.02|最大温度持续时间(s) =0|二阶导数(A/h) =0.00|压差(mV) =0.00|停止方式 =时间到|k =0.00|a1 =0.00|aa1 =0.000000e+000|b =1.00|bb =[rest of string was truncated]&quot;;.
        /// </summary>
        public static string MakeProgress0Send1 {
            get {
                return ResourceManager.GetString("MakeProgress0Send1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 |阶段 =0|模式 =1|作用 =0|控制条件 =电流|SOC开始(%) =0.00|SOC结束(%) =0.00|电流(A) =3.25|截止电压(V) =4.20|截止电流(A) =
        ///0|截止容量 =0.010|截止电流类型 =1|截止电流计时(s) =0|搁置时间(s) =5|采样时间(s) =1|错误数上限 =5|允许错误数 =1|限制条件1 =无|限制条件2 =无|最大 =100.00|最大1 =0.00|最大2 =0.00|最小 =0.000|最小1 =0.00|最小2 =0.00|一阶导数 =0.00|最大温度持续时间(s) =3|二阶导数(A/h) =0.00|压差(mV) =0.00|停止方式 =时间到|k =0.00|a1 =0.00|aa1 =0.000000e+000|b =1.00|bb =0.00|c =0.5|cc =0.00|d =1|f =0|时间(s) =7200.0|dt(A) =0.00|dv(V) =0.00|dT(C) =0.00|dt(s) =0|dv(s) =0|dT(s) =0|提前(%) =0.000e+000|dIdt(A/s) =0.000000e+000|
        ///容许误差(%) =0.000e+000|延长(s) =0|UID =0|工步状态 =未开始|byStage =0|byGroup1 =0|byGroup2 =0|dist_sta_ms =0|电流下限(A) = [rest of string was truncated]&quot;;.
        /// </summary>
        public static string MakeProgress0Send10 {
            get {
                return ResourceManager.GetString("MakeProgress0Send10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 |阶段 =0|模式 =1|作用 =0|控制条件 =电流|SOC开始(%) =0.00|SOC结束(%) =0.00|电流(A) =6.50|截止电压(V) =5.90|截止电流(A) =
        ///0|截止容量 =0.010|截止电流类型 =1|截止电流计时(s) =0|搁置时间(s) =5|采样时间(s) =1|错误数上限 =5|允许错误数 =1|限制条件1 =无|限制条件2 =无|最大 =5.800|最大1 =259.000|最大2 =110.00|最小 =2.100|最小1 =0.00|最小2 =0.00|一阶导数 =0.00|最大温度持续时间(s) =3|二阶导数(A/h) =0.00|压差(mV) =0.00|停止方式 =无|k =0.00|a1 =0.00|aa1 =0.000000e+000|b =1.00|bb =0.00|c =1.0|cc =0.00|d =1|f =0|时间(s) =9600.0|dt(A) =0.00|dv(V) =0.00|dT(C) =0.00|dt(s) =0|dv(s) =0|dT(s) =0|提前(%) =0.000e+000|dIdt(A/s) =0.000000e+000|容许误差(%) =0.000e+000|
        ///延长(s) =0|UID =0|工步状态 =未开始|byStage =0|byGroup1 =0|byGroup2 =0|dist_sta_ms =0|电流下限(A) =0.00|电流上限( [rest of string was truncated]&quot;;.
        /// </summary>
        public static string MakeProgress0Send2 {
            get {
                return ResourceManager.GetString("MakeProgress0Send2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 |阶段 =0|模式 =1|作用 =0|控制条件 =电流|SOC开始(%) =0.00|SOC结束(%) =0.00|电流(A) =6.50|截止电压(V) =5.90|截止电流(A) =
        ///0|截止容量 =0.010|截止电流类型 =1|截止电流计时(s) =0|搁置时间(s) =5|采样时间(s) =1|错误数上限 =5|允许错误数 =1|限制条件1 =温度|限制条件2 =相对时间|最大 =273.00|最大1 =70.00|最大2 =0.00|最小 =240.000|最小1 =13.00|最小2 =0.00|一阶导数 =0.07|最大温度持续时间(s) =0|二阶导数(A/h) =0.00|压差(mV) =0.00|停止方式 =时间到|k =0.00|a1 =0.00|aa1 =0.000000e+000|b =1.00|bb =0.00|c =1.00|cc =0.00|d =1|f =0|时间(s) =6.17|dt(A) =0.00|dv(V) =0.00|dT(C) =0.00|dt(s) =2|dv(s) =0|dT(s) =0|提前(%) =0.000e+000|dIdt(A/s) =0.000000e+000|容许误差(%) =0.000e+000|延长(s) [rest of string was truncated]&quot;;.
        /// </summary>
        public static string MakeProgress0Send3 {
            get {
                return ResourceManager.GetString("MakeProgress0Send3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 |阶段 =0|模式 =1|作用 =0|控制条件 =电流|SOC开始(%) =0.00|SOC结束(%) =0.00|电流(A) =6.50|截止电压(V) =5.90|截止电流(A) =
        ///0|截止容量 =0.010|截止电流类型 =1|截止电流计时(s) =0|搁置时间(s) =5|采样时间(s) =1|错误数上限 =5|允许错误数 =1|限制条件1 =DI|限制条件2 =DT|最大 =15.00|最大1 =70.00|最大2 =0.00|最小 =0.000|最小1 =13.00|最小2 =0.00|一阶导数 =0.03|最大温度持续时间(s) =0|二阶导数(A/h) =0.00|压差(mV) =0.00|停止方式 =时间到|k =0.00|a1 =0.00|aa1 =0.000000e+000|b =1.00|bb =0.00|c =0.5|cc =0.00|d =1|f =0|时间(s) =900.0|dt(A) =0.00|dv(V) =0.00|dT(C) =0.00|dt(s) =4|dv(s) =0|dT(s) =0|提前(%) =0.000e+000|dIdt(A/s) =0.000000e+000|容许误差(%) =0.000e+000 [rest of string was truncated]&quot;;.
        /// </summary>
        public static string MakeProgress0Send4 {
            get {
                return ResourceManager.GetString("MakeProgress0Send4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 |阶段 =0|模式 =1|作用 =0|控制条件 =电流|SOC开始(%) =0.00|SOC结束(%) =0.00|电流(A) =3.25|截止电压(V) =4.20|截止电流(A) =
        ///0|截止容量 =0.010|截止电流类型 =1|截止电流计时(s) =0|搁置时间(s) =5|采样时间(s) =1|错误数上限 =5|允许错误数 =1|限制条件1 =OFF|限制条件2 =OFF|最大 =100.00|最大1 =0.00|最大2 =0.00|最小 =0.000|最小1 =0.00|最小2 =0.00|一阶导数 =0.00|最大温度持续时间(s) =3|二阶导数(A/h) =0.00|压差(mV) =0.00|停止方式 =时间到|k =0.00|a1 =0.00|aa1 =0.000000e+000|b =1.00|bb =0.00|c =0.5|cc =0.00|d =1|f =0|时间(s) =7200.0|dt(A) =0.00|dv(V) =0.00|dT(C) =0.00|dt(s) =0|dv(s) =0|dT(s) =0|提前(%) =0.000e+000|dIdt(A/s) =0.000000e+000|
        ///容许误差(%) =0.000e+000|延长(s) =0|UID =0 [rest of string was truncated]&quot;;.
        /// </summary>
        public static string MakeProgress0Send6 {
            get {
                return ResourceManager.GetString("MakeProgress0Send6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 |阶段 =0|模式 =2|作用 =0|控制条件 =Power|SOC开始(%) =0.00|SOC结束(%) =0.00|功率(W) =1.00|截止电压(V) =2.00|截止电流(A) =0|
        ///截止容量 =0.010|截止电流类型 =1|截止电流计时(s) =0|搁置时间(s) =5|采样时间(s) =0.1|错误数上限 =5|允许错误数 =1|限制条件1 =无|限制条件2 =无|最大 =100.00|最大1 =0.00|最大2 =0.00|最小 =0.000|最小1 =0.00|最小2 =0.00|一阶导数 =0.00|最大温度持续时间(s) =3|二阶导数(A/h) =0.00|压差(mV) =0.00|停止方式 =时间到|k =0.00|a1 =0.00|aa1 =0.000000e+000|b =1.00|bb =0.00|c =0.5|cc =0.00|d =1|f =0|时间(s) =300.0|dt(A) =0.00|dv(V) =0.00|dT(C) =0.00|dt(s) =0|dv(s) =0|dT(s) =0|提前(%) =0.000e+000|dIdt(A/s) =0.000000e+000|容许误差(%) =0.000e+000|延长(s [rest of string was truncated]&quot;;.
        /// </summary>
        public static string MakeProgress0Send7 {
            get {
                return ResourceManager.GetString("MakeProgress0Send7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 |阶段 =0|模式 =3|作用 =0|控制条件 =Resistance|SOC开始(%) =0.00|SOC结束(%) =0.00|电阻(Ω) =1.00|截止电压(V) =2.00|截止电流(A) =0|
        ///截止容量 =0.010|截止电流类型 =1|截止电流计时(s) =0|搁置时间(s) =5|采样时间(s) =1|错误数上限 =5|允许错误数 =1|限制条件1 =无|限制条件2 =无|最大 =200.00|最大1 =0.00|最大2 =0.00|最小 =0.000|最小1 =0.00|最小2 =0.00|一阶导数 =0.00|最大温度持续时间(s) =3|二阶导数(A/h) =0.00|压差(mV) =0.00|停止方式 =时间到|k =0.00|a1 =0.00|aa1 =0.000000e+000|b =1.00|bb =0.00|c =0.5|cc =0.00|d =1|f =0|时间(s) =300.0|dt(A) =0.00|dv(V) =0.00|dT(C) =0.00|dt(s) =0|dv(s) =0|dT(s) =0|提前(%) =0.000e+000|dIdt(A/s) =0.000000e+000|容许误差(%) =0.000e [rest of string was truncated]&quot;;.
        /// </summary>
        public static string MakeProgress0Send8 {
            get {
                return ResourceManager.GetString("MakeProgress0Send8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 |阶段 =0|模式 =4|作用 =0|控制条件 =OFF|SOC开始(%) =0.00|SOC结束(%) =0.00|模式 =OFF|阀门 =关|截止电压(V) =0.00|截止电流(A) =0|
        ///截止容量 =0.010|截止电流类型 =1|截止电流计时(s) =0|搁置时间(s) =5|采样时间(s) =1|错误数上限 =5|允许错误数 =1|限制条件1 =无|限制条件2 =无|最大 =100.00|最大1 =0.00|最大2 =0.00|最小 =0.000|最小1 =0.00|最小2 =0.00|一阶导数 =0.00|最大温度持续时间(s) =3|二阶导数(A/h) =0.00|压差(mV) =0.00|停止方式 =时间到|k =0.00|a1 =0.00|aa1 =0.000000e+000|b =1.00|bb =0.00|c =0.5|cc =0.00|d =1|f =0|时间(s) =60.0|dt(A) =0.00|dv(V) =0.00|dT(C) =0.00|dt(s) =0|dv(s) =0|dT(s) =0|提前(%) =0.000e+000 [rest of string was truncated]&quot;;.
        /// </summary>
        public static string MakeProgress0Send9 {
            get {
                return ResourceManager.GetString("MakeProgress0Send9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定全部中止吗? 的本地化字符串。
        /// </summary>
        public static string makeSureAllStop {
            get {
                return ResourceManager.GetString("makeSureAllStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未保存设置项, 确定清空吗? 的本地化字符串。
        /// </summary>
        public static string makeSureClear {
            get {
                return ResourceManager.GetString("makeSureClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定继续吗? 的本地化字符串。
        /// </summary>
        public static string makesureContinue {
            get {
                return ResourceManager.GetString("makesureContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定启动循环吗? 的本地化字符串。
        /// </summary>
        public static string makesureCycleStart {
            get {
                return ResourceManager.GetString("makesureCycleStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除此文件中的所有DBC配置吗? 的本地化字符串。
        /// </summary>
        public static string makesureDelAllStepGarravex {
            get {
                return ResourceManager.GetString("makesureDelAllStepGarravex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除所有I/F吗? 的本地化字符串。
        /// </summary>
        public static string makesureDelAllStepIf {
            get {
                return ResourceManager.GetString("makesureDelAllStepIf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除此方案中的所有工步记录吗? 的本地化字符串。
        /// </summary>
        public static string makesureDelAllStepPrt {
            get {
                return ResourceManager.GetString("makesureDelAllStepPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除所有SMBus吗? 的本地化字符串。
        /// </summary>
        public static string makesureDelAllStepSmbus {
            get {
                return ResourceManager.GetString("makesureDelAllStepSmbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除所有此参数相关工步吗? 的本地化字符串。
        /// </summary>
        public static string makesureDelAllStepThisParam {
            get {
                return ResourceManager.GetString("makesureDelAllStepThisParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要删除吗? 的本地化字符串。
        /// </summary>
        public static string makeSureDelete {
            get {
                return ResourceManager.GetString("makeSureDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定退出吗? 的本地化字符串。
        /// </summary>
        public static string makeSureExit {
            get {
                return ResourceManager.GetString("makeSureExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要退出导出吗?退出之后将无法继续操作记录 的本地化字符串。
        /// </summary>
        public static string makeSureExitExport {
            get {
                return ResourceManager.GetString("makeSureExitExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定继续结束吗? 的本地化字符串。
        /// </summary>
        public static string makesureFinish {
            get {
                return ResourceManager.GetString("makesureFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要停止导入么? 的本地化字符串。
        /// </summary>
        public static string makeSureStopImport {
            get {
                return ResourceManager.GetString("makeSureStopImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除该工程吗? 的本地化字符串。
        /// </summary>
        public static string makesureToDelProject {
            get {
                return ResourceManager.GetString("makesureToDelProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要删除选中项吗? 的本地化字符串。
        /// </summary>
        public static string makesureToDelSelectedItem {
            get {
                return ResourceManager.GetString("makesureToDelSelectedItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未保存更改配置, 确定保存吗? 的本地化字符串。
        /// </summary>
        public static string makeSureToSave {
            get {
                return ResourceManager.GetString("makeSureToSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要启动吗? 的本地化字符串。
        /// </summary>
        public static string makeSureToStart {
            get {
                return ResourceManager.GetString("makeSureToStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请升级至最新版本，上位机有较大更新 的本地化字符串。
        /// </summary>
        public static string MakeUpgrade {
            get {
                return ResourceManager.GetString("MakeUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 耗电量(LmAh) 的本地化字符串。
        /// </summary>
        public static string Mal {
            get {
                return ResourceManager.GetString("Mal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 管理您的安心健康制程核心系统设置 的本地化字符串。
        /// </summary>
        public static string ManageYourSecurityHealthProgramSystemSettings {
            get {
                return ResourceManager.GetString("ManageYourSecurityHealthProgramSystemSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 仅导出必填项,是否确定? 的本地化字符串。
        /// </summary>
        public static string MandatoryItemsOnlyPrompt {
            get {
                return ResourceManager.GetString("MandatoryItemsOnlyPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 码表或采集盒换新后需要, 请仔细检测&apos;切换码表切换倍率&apos;以及&apos;机台切换码表切换倍率&apos;的修改 的本地化字符串。
        /// </summary>
        public static string MandatorySwitchingCode {
            get {
                return ResourceManager.GetString("MandatorySwitchingCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动 的本地化字符串。
        /// </summary>
        public static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动精度校准 的本地化字符串。
        /// </summary>
        public static string ManualAccuracyCali {
            get {
                return ResourceManager.GetString("ManualAccuracyCali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动模块阻塞检测错误 的本地化字符串。
        /// </summary>
        public static string manualBlockFailure {
            get {
                return ResourceManager.GetString("manualBlockFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 校准工步错误
        ///检查校准精度工步: 
        ///电流:2A 电压: 5V
        ///电流:2A 电压:90V
        ///电流:2A 电压:150V
        ///电流:-2A 电压: 5V
        ///电流:-2A 电压:90V
        ///电流:-2A 电压:150V
        ///电流:10A电压: 5V
        ///电流:10A电压:90V
        ///电流:10A电压:150V
        ///电流:100A电压: 5V
        ///电流:100A电压:90V
        ///电流:100A电压:150V
        ///电流:400A电压: 5V
        ///电流:400A电压:90V
        ///电流:400A电压:150V
        ///电流:600A电压: 5V
        ///电流:600A电压:90V
        ///电流:600A电压:150V
        ///电流:1000A电压: 5V
        ///电流:1000A电压:90V
        ///电流:1000A电压:150V
        /// 的本地化字符串。
        /// </summary>
        public static string manualCaliFailure {
            get {
                return ResourceManager.GetString("manualCaliFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 继续 的本地化字符串。
        /// </summary>
        public static string manualContinue {
            get {
                return ResourceManager.GetString("manualContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请输入完整条码 的本地化字符串。
        /// </summary>
        public static string manualEnterBarcodeErrMsg1 {
            get {
                return ResourceManager.GetString("manualEnterBarcodeErrMsg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未输入例行维护单号 的本地化字符串。
        /// </summary>
        public static string manualEnterBarcodeErrMsg2 {
            get {
                return ResourceManager.GetString("manualEnterBarcodeErrMsg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 例行维护单号参数错误 的本地化字符串。
        /// </summary>
        public static string manualEnterBarcodeErrMsg3 {
            get {
                return ResourceManager.GetString("manualEnterBarcodeErrMsg3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 例行维护单号验证失败 的本地化字符串。
        /// </summary>
        public static string manualEnterBarcodeErrMsg4 {
            get {
                return ResourceManager.GetString("manualEnterBarcodeErrMsg4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 预充总流程 的本地化字符串。
        /// </summary>
        public static string ManualEntryShow11 {
            get {
                return ResourceManager.GetString("ManualEntryShow11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开启绝缘
        ///等待DI电阻稳定
        ///开启BMS
        ///等待电池工作
        ///软启得正负极压差校准 的本地化字符串。
        /// </summary>
        public static string ManualEntryShow12 {
            get {
                return ResourceManager.GetString("ManualEntryShow12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开启绝缘
        ///等待电池工作
        ///软启得正负极压差校准 的本地化字符串。
        /// </summary>
        public static string ManualEntryShow13 {
            get {
                return ResourceManager.GetString("ManualEntryShow13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 绝缘开
        ///绝缘电阻校准
        ///此后不再进行绝缘低压检查 的本地化字符串。
        /// </summary>
        public static string ManualEntryShow14 {
            get {
                return ResourceManager.GetString("ManualEntryShow14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0}阶段,绝缘已开,等待DI电阻稳定,耗时{1}秒 的本地化字符串。
        /// </summary>
        public static string ManualEntryText1 {
            get {
                return ResourceManager.GetString("ManualEntryText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0}阶段,已开启绝缘检测,等待电池工作,耗时{1} 的本地化字符串。
        /// </summary>
        public static string ManualEntryText2 {
            get {
                return ResourceManager.GetString("ManualEntryText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0}阶段,已开启绝缘,启得正负压差检测,耗时{1} 的本地化字符串。
        /// </summary>
        public static string ManualEntryText3 {
            get {
                return ResourceManager.GetString("ManualEntryText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0}阶段,绝缘开,正在进行绝缘电阻校准,耗时{1} 的本地化字符串。
        /// </summary>
        public static string ManualEntryText4 {
            get {
                return ResourceManager.GetString("ManualEntryText4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动设备调整 的本地化字符串。
        /// </summary>
        public static string ManualEquipAdjust {
            get {
                return ResourceManager.GetString("ManualEquipAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动点火 的本地化字符串。
        /// </summary>
        public static string ManualFire {
            get {
                return ResourceManager.GetString("ManualFire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动火控 的本地化字符串。
        /// </summary>
        public static string ManualFireControl {
            get {
                return ResourceManager.GetString("ManualFireControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请输入行程文件编号 的本地化字符串。
        /// </summary>
        public static string manualGetStep {
            get {
                return ResourceManager.GetString("manualGetStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请输入软件平台I路数 的本地化字符串。
        /// </summary>
        public static string manualInputI {
            get {
                return ResourceManager.GetString("manualInputI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择本地行程文件路径 的本地化字符串。
        /// </summary>
        public static string manualInputStepPath {
            get {
                return ResourceManager.GetString("manualInputStepPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请输入软件平台V路数 的本地化字符串。
        /// </summary>
        public static string ManualInputV {
            get {
                return ResourceManager.GetString("ManualInputV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动模块漏点检测错误 的本地化字符串。
        /// </summary>
        public static string manualLeakFailure {
            get {
                return ResourceManager.GetString("manualLeakFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动锁定 的本地化字符串。
        /// </summary>
        public static string manualLock {
            get {
                return ResourceManager.GetString("manualLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定锁定通道{0}吗? 的本地化字符串。
        /// </summary>
        public static string manualLockChl {
            get {
                return ResourceManager.GetString("manualLockChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 锁定原因 的本地化字符串。
        /// </summary>
        public static string ManualLockReason {
            get {
                return ResourceManager.GetString("ManualLockReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动从备机拷贝备份数据 的本地化字符串。
        /// </summary>
        public static string ManuallyCopyBackupDataFromBackupServer {
            get {
                return ResourceManager.GetString("ManuallyCopyBackupDataFromBackupServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动导出 的本地化字符串。
        /// </summary>
        public static string ManuallyExport {
            get {
                return ResourceManager.GetString("ManuallyExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前数据的说明 的本地化字符串。
        /// </summary>
        public static string ManuallyExportCurrData {
            get {
                return ResourceManager.GetString("ManuallyExportCurrData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动运行 的本地化字符串。
        /// </summary>
        public static string manualRun {
            get {
                return ResourceManager.GetString("manualRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动喷淋 的本地化字符串。
        /// </summary>
        public static string ManualSpray {
            get {
                return ResourceManager.GetString("ManualSpray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动喷淋点火 的本地化字符串。
        /// </summary>
        public static string ManualSprayFire {
            get {
                return ResourceManager.GetString("ManualSprayFire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 状态 的本地化字符串。
        /// </summary>
        public static string manualState {
            get {
                return ResourceManager.GetString("manualState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 继续终止 的本地化字符串。
        /// </summary>
        public static string manualStopContinue {
            get {
                return ResourceManager.GetString("manualStopContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动停止导出 的本地化字符串。
        /// </summary>
        public static string Manualstopexport {
            get {
                return ResourceManager.GetString("Manualstopexport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动停止导入 的本地化字符串。
        /// </summary>
        public static string manualStopImport {
            get {
                return ResourceManager.GetString("manualStopImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动停止选取 的本地化字符串。
        /// </summary>
        public static string manualStopSelect {
            get {
                return ResourceManager.GetString("manualStopSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动测试 的本地化字符串。
        /// </summary>
        public static string manualTest {
            get {
                return ResourceManager.GetString("manualTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动暂停 的本地化字符串。
        /// </summary>
        public static string ManualTestPause {
            get {
                return ResourceManager.GetString("ManualTestPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 采样芯片校准结果 的本地化字符串。
        /// </summary>
        public static string manualThrowCalibResult {
            get {
                return ResourceManager.GetString("manualThrowCalibResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动触发 的本地化字符串。
        /// </summary>
        public static string ManualTrigger {
            get {
                return ResourceManager.GetString("ManualTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 卸载完成失败 的本地化字符串。
        /// </summary>
        public static string manualUnloadComplete {
            get {
                return ResourceManager.GetString("manualUnloadComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动抽真空时长 的本地化字符串。
        /// </summary>
        public static string manualVacuumTime {
            get {
                return ResourceManager.GetString("manualVacuumTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动进行计算验证 的本地化字符串。
        /// </summary>
        public static string manualVerificationSuccess {
            get {
                return ResourceManager.GetString("manualVerificationSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 出厂日期 的本地化字符串。
        /// </summary>
        public static string ManufacturingDate {
            get {
                return ResourceManager.GetString("ManufacturingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 第二,三级传感器同时接入的时候,第三级传感器优先!!!!!!!!!!!!!!!!!!!! 的本地化字符串。
        /// </summary>
        public static string ManySend {
            get {
                return ResourceManager.GetString("ManySend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Map 的本地化字符串。
        /// </summary>
        public static string map {
            get {
                return ResourceManager.GetString("map", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 辅助通道信息 的本地化字符串。
        /// </summary>
        public static string MapAuxChlInformation {
            get {
                return ResourceManager.GetString("MapAuxChlInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 平均值 的本地化字符串。
        /// </summary>
        public static string mapAvg {
            get {
                return ResourceManager.GetString("mapAvg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道号 的本地化字符串。
        /// </summary>
        public static string mapChlID {
            get {
                return ResourceManager.GetString("mapChlID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 首值 的本地化字符串。
        /// </summary>
        public static string mapFirst {
            get {
                return ResourceManager.GetString("mapFirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 组号 的本地化字符串。
        /// </summary>
        public static string MapLeftChl {
            get {
                return ResourceManager.GetString("MapLeftChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 高度规 的本地化字符串。
        /// </summary>
        public static string mapLeftHeightGuage {
            get {
                return ResourceManager.GetString("mapLeftHeightGuage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 压力 的本地化字符串。
        /// </summary>
        public static string mapLeftPressure {
            get {
                return ResourceManager.GetString("mapLeftPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 道号 的本地化字符串。
        /// </summary>
        public static string MapLeftSignal {
            get {
                return ResourceManager.GetString("MapLeftSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 温度 的本地化字符串。
        /// </summary>
        public static string mapLeftTemp {
            get {
                return ResourceManager.GetString("mapLeftTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 水分 的本地化字符串。
        /// </summary>
        public static string mapLeftWater {
            get {
                return ResourceManager.GetString("mapLeftWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 行号 的本地化字符串。
        /// </summary>
        public static string mapRightChl {
            get {
                return ResourceManager.GetString("mapRightChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 表格点位 的本地化字符串。
        /// </summary>
        public static string mapTableInterval {
            get {
                return ResourceManager.GetString("mapTableInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 映射至所有通道 的本地化字符串。
        /// </summary>
        public static string MapToAllChl {
            get {
                return ResourceManager.GetString("MapToAllChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 映射至指定通道 的本地化字符串。
        /// </summary>
        public static string MapToCustomChl {
            get {
                return ResourceManager.GetString("MapToCustomChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 单元号 的本地化字符串。
        /// </summary>
        public static string mapUnitID {
            get {
                return ResourceManager.GetString("mapUnitID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 标记 的本地化字符串。
        /// </summary>
        public static string marking {
            get {
                return ResourceManager.GetString("marking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打标DCIR(V) 的本地化字符串。
        /// </summary>
        public static string MarkingDCIR {
            get {
                return ResourceManager.GetString("MarkingDCIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打标判断 的本地化字符串。
        /// </summary>
        public static string MarkingJudge {
            get {
                return ResourceManager.GetString("MarkingJudge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主-从 的本地化字符串。
        /// </summary>
        public static string MasterSlave {
            get {
                return ResourceManager.GetString("MasterSlave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 匹配 的本地化字符串。
        /// </summary>
        public static string Match {
            get {
                return ResourceManager.GetString("Match", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 启用BMS编码需要开启GPS时间码 的本地化字符串。
        /// </summary>
        public static string MatchBmsIdSignalEmpty {
            get {
                return ResourceManager.GetString("MatchBmsIdSignalEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 匹配中 的本地化字符串。
        /// </summary>
        public static string matching {
            get {
                return ResourceManager.GetString("matching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 *按下后需要下发参数到主机 的本地化字符串。
        /// </summary>
        public static string matchTip {
            get {
                return ResourceManager.GetString("matchTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道物料 的本地化字符串。
        /// </summary>
        public static string Materials {
            get {
                return ResourceManager.GetString("Materials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工步物料 的本地化字符串。
        /// </summary>
        public static string Materials2 {
            get {
                return ResourceManager.GetString("Materials2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大显示辅助温度通道数 的本地化字符串。
        /// </summary>
        public static string maxAuxCountDisplay {
            get {
                return ResourceManager.GetString("maxAuxCountDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大列比最小列小 WARNING 的本地化字符串。
        /// </summary>
        public static string MaxColCannotLessMinCol {
            get {
                return ResourceManager.GetString("MaxColCannotLessMinCol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大列比最小列小 的本地化字符串。
        /// </summary>
        public static string maxColCannotLessThanMinCol {
            get {
                return ResourceManager.GetString("maxColCannotLessThanMinCol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大电流 的本地化字符串。
        /// </summary>
        public static string maxCurr {
            get {
                return ResourceManager.GetString("maxCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大电压差 的本地化字符串。
        /// </summary>
        public static string maxDIff {
            get {
                return ResourceManager.GetString("maxDIff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大化 的本地化字符串。
        /// </summary>
        public static string maximize {
            get {
                return ResourceManager.GetString("maximize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大系数 的本地化字符串。
        /// </summary>
        public static string MaximumCoefficient {
            get {
                return ResourceManager.GetString("MaximumCoefficient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大值不能小于最小值 的本地化字符串。
        /// </summary>
        public static string maximumfromBIS {
            get {
                return ResourceManager.GetString("maximumfromBIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大输出 的本地化字符串。
        /// </summary>
        public static string MaximumOutput {
            get {
                return ResourceManager.GetString("MaximumOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大IR 的本地化字符串。
        /// </summary>
        public static string maxIr {
            get {
                return ResourceManager.GetString("maxIr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 内存量 的本地化字符串。
        /// </summary>
        public static string maxMemory {
            get {
                return ResourceManager.GetString("maxMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大内存量 的本地化字符串。
        /// </summary>
        public static string maxMemoryTip {
            get {
                return ResourceManager.GetString("maxMemoryTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES消息最大个数范围: [0,10000] 的本地化字符串。
        /// </summary>
        public static string maxMsgCount {
            get {
                return ResourceManager.GetString("maxMsgCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大值必需比最小值大 的本地化字符串。
        /// </summary>
        public static string maxMustLargeThanMin {
            get {
                return ResourceManager.GetString("maxMustLargeThanMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 压力 的本地化字符串。
        /// </summary>
        public static string maxPressure {
            get {
                return ResourceManager.GetString("maxPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置范围为[1,200000000]
        ///*NC=1:盐雾模式通道数,需开启新能源测试模式下新安全热防控器NXWJ
        ///*NC=2:盐雾模式通道数,需开启新能源测试模式下新安全热防控器NXWJ
        ///*NC=3:安全热防控器无限制 的本地化字符串。
        /// </summary>
        public static string MaxProtectChlCount {
            get {
                return ResourceManager.GetString("MaxProtectChlCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大行比最小行小 WARNING 的本地化字符串。
        /// </summary>
        public static string MaxRowCannotLessMinRow {
            get {
                return ResourceManager.GetString("MaxRowCannotLessMinRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大行比最小行小 的本地化字符串。
        /// </summary>
        public static string maxRowCannotLessThanMinRow {
            get {
                return ResourceManager.GetString("maxRowCannotLessThanMinRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 单通道最大温度 的本地化字符串。
        /// </summary>
        public static string maxSingleTemp {
            get {
                return ResourceManager.GetString("maxSingleTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 单通道最大电压 的本地化字符串。
        /// </summary>
        public static string maxSingleVolt {
            get {
                return ResourceManager.GetString("maxSingleVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大传感 的本地化字符串。
        /// </summary>
        public static string MaxSvrOnce {
            get {
                return ResourceManager.GetString("MaxSvrOnce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大温度索引 的本地化字符串。
        /// </summary>
        public static string MaxTempIndex {
            get {
                return ResourceManager.GetString("MaxTempIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大次数 的本地化字符串。
        /// </summary>
        public static string maxTestCount {
            get {
                return ResourceManager.GetString("maxTestCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主机重试次数上限 的本地化字符串。
        /// </summary>
        public static string MaxTestCountTip {
            get {
                return ResourceManager.GetString("MaxTestCountTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大线程数 的本地化字符串。
        /// </summary>
        public static string maxThreadTip {
            get {
                return ResourceManager.GetString("maxThreadTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大温度必需比最小温度大 的本地化字符串。
        /// </summary>
        public static string MaxTiMustLargeThanMinTi {
            get {
                return ResourceManager.GetString("MaxTiMustLargeThanMinTi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大TI超出范围 的本地化字符串。
        /// </summary>
        public static string maxTiOutofRange {
            get {
                return ResourceManager.GetString("maxTiOutofRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大TI太小 的本地化字符串。
        /// </summary>
        public static string maxTiTooSmall {
            get {
                return ResourceManager.GetString("maxTiTooSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大值 的本地化字符串。
        /// </summary>
        public static string maxValue {
            get {
                return ResourceManager.GetString("maxValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大值为空 的本地化字符串。
        /// </summary>
        public static string maxValueEmpty {
            get {
                return ResourceManager.GetString("maxValueEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大电压必需比最小电压大 的本地化字符串。
        /// </summary>
        public static string MaxViMustLargeThanMinVi {
            get {
                return ResourceManager.GetString("MaxViMustLargeThanMinVi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大VI超出范围 的本地化字符串。
        /// </summary>
        public static string maxViOutofRange {
            get {
                return ResourceManager.GetString("maxViOutofRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大VI太小 的本地化字符串。
        /// </summary>
        public static string maxViTooSmall {
            get {
                return ResourceManager.GetString("maxViTooSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MAX Vol 单体最大电压 的本地化字符串。
        /// </summary>
        public static string MaxVol {
            get {
                return ResourceManager.GetString("MaxVol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大电压 的本地化字符串。
        /// </summary>
        public static string maxVolt {
            get {
                return ResourceManager.GetString("maxVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 单体最大电压索引 的本地化字符串。
        /// </summary>
        public static string MaxVoltIndex {
            get {
                return ResourceManager.GetString("MaxVoltIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码入口 的本地化字符串。
        /// </summary>
        public static string MBBarcodeStartUp {
            get {
                return ResourceManager.GetString("MBBarcodeStartUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动行程运行 的本地化字符串。
        /// </summary>
        public static string MBManualChooseStepStartUp {
            get {
                return ResourceManager.GetString("MBManualChooseStepStartUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上次行程运行异常,是否更新至最近运行记录? [自己选择的行程运行正常是不会弹出此框的,如需丢弃异常结果请点击取消按钮] 的本地化字符串。
        /// </summary>
        public static string mbManualStartupTip1 {
            get {
                return ResourceManager.GetString("mbManualStartupTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 行程入口 的本地化字符串。
        /// </summary>
        public static string MBMultiChannelStartUp {
            get {
                return ResourceManager.GetString("MBMultiChannelStartUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 启动备份服务失败,相关异常文件入库失败 的本地化字符串。
        /// </summary>
        public static string MBStartBackUPError {
            get {
                return ResourceManager.GetString("MBStartBackUPError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 初始化配置完成 的本地化字符串。
        /// </summary>
        public static string mbStartProgress {
            get {
                return ResourceManager.GetString("mbStartProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 启动界面 的本地化字符串。
        /// </summary>
        public static string MBStartUp {
            get {
                return ResourceManager.GetString("MBStartUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MDB数据文件导出路径 的本地化字符串。
        /// </summary>
        public static string mdbDataFileExportPath {
            get {
                return ResourceManager.GetString("mdbDataFileExportPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 平均值 的本地化字符串。
        /// </summary>
        public static string mean {
            get {
                return ResourceManager.GetString("mean", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电芯温度 的本地化字符串。
        /// </summary>
        public static string MeanTemp {
            get {
                return ResourceManager.GetString("MeanTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量 的本地化字符串。
        /// </summary>
        public static string Measurement {
            get {
                return ResourceManager.GetString("Measurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量模式 的本地化字符串。
        /// </summary>
        public static string MeasurementMode {
            get {
                return ResourceManager.GetString("MeasurementMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量电阻 的本地化字符串。
        /// </summary>
        public static string MeasuringResistance {
            get {
                return ResourceManager.GetString("MeasuringResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Melsec PLC 3E 的本地化字符串。
        /// </summary>
        public static string Melsec3E {
            get {
                return ResourceManager.GetString("Melsec3E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 读地址 的本地化字符串。
        /// </summary>
        public static string Melsec3EFunType {
            get {
                return ResourceManager.GetString("Melsec3EFunType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写地址 的本地化字符串。
        /// </summary>
        public static string Melsec3EFunType2 {
            get {
                return ResourceManager.GetString("Melsec3EFunType2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 读寄存器 的本地化字符串。
        /// </summary>
        public static string Melsec3EFunType5 {
            get {
                return ResourceManager.GetString("Melsec3EFunType5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写寄存器 的本地化字符串。
        /// </summary>
        public static string Melsec3EFunType6 {
            get {
                return ResourceManager.GetString("Melsec3EFunType6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 随机读 的本地化字符串。
        /// </summary>
        public static string Melsec3EFunType7 {
            get {
                return ResourceManager.GetString("Melsec3EFunType7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 随机写 的本地化字符串。
        /// </summary>
        public static string Melsec3EFunType8 {
            get {
                return ResourceManager.GetString("Melsec3EFunType8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 内存情况 的本地化字符串。
        /// </summary>
        public static string memory {
            get {
                return ResourceManager.GetString("memory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 可用内存 的本地化字符串。
        /// </summary>
        public static string memoryFree {
            get {
                return ResourceManager.GetString("memoryFree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 内存信息 的本地化字符串。
        /// </summary>
        public static string MemoryInfo {
            get {
                return ResourceManager.GetString("MemoryInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总内存 的本地化字符串。
        /// </summary>
        public static string memoryTotal {
            get {
                return ResourceManager.GetString("memoryTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 内存占用 的本地化字符串。
        /// </summary>
        public static string MemoryUsage {
            get {
                return ResourceManager.GetString("MemoryUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 菜单栏 的本地化字符串。
        /// </summary>
        public static string menuBar {
            get {
                return ResourceManager.GetString("menuBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道结束最终发送时间过久 的本地化字符串。
        /// </summary>
        public static string MesAbnormalTipcallCompleteOvertime {
            get {
                return ResourceManager.GetString("MesAbnormalTipcallCompleteOvertime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工步发送时间过久 的本地化字符串。
        /// </summary>
        public static string MesAbnormalTipGetBarcodeOvertime {
            get {
                return ResourceManager.GetString("MesAbnormalTipGetBarcodeOvertime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道状态发送时间过久 的本地化字符串。
        /// </summary>
        public static string MesAbnormalTipGetChannelStatusOvertime {
            get {
                return ResourceManager.GetString("MesAbnormalTipGetChannelStatusOvertime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 结果发送时间过久 的本地化字符串。
        /// </summary>
        public static string MesAbnormalTipGetResultOvertime {
            get {
                return ResourceManager.GetString("MesAbnormalTipGetResultOvertime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 启动失败 的本地化字符串。
        /// </summary>
        public static string MesAbnormalTipGetStartFalse {
            get {
                return ResourceManager.GetString("MesAbnormalTipGetStartFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工步发送时间过久 的本地化字符串。
        /// </summary>
        public static string MesAbnormalTipGetStepOvertime {
            get {
                return ResourceManager.GetString("MesAbnormalTipGetStepOvertime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未定义异常 的本地化字符串。
        /// </summary>
        public static string MesAbnormalTipUndefined {
            get {
                return ResourceManager.GetString("MesAbnormalTipUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传数据 的本地化字符串。
        /// </summary>
        public static string MesAbnormalTipUpDataToMes {
            get {
                return ResourceManager.GetString("MesAbnormalTipUpDataToMes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 缓存地址 的本地化字符串。
        /// </summary>
        public static string mesAddr {
            get {
                return ResourceManager.GetString("mesAddr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES异常判定开启 的本地化字符串。
        /// </summary>
        public static string MESAlarmEnabled {
            get {
                return ResourceManager.GetString("MESAlarmEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 参数配置中MES分析上传触发类型枚举未添加 的本地化字符串。
        /// </summary>
        public static string MESAnalyticThrowSelectedTypeNotImplement {
            get {
                return ResourceManager.GetString("MESAnalyticThrowSelectedTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES自动获取进度枚举 的本地化字符串。
        /// </summary>
        public static string mesAutoGetProgressType {
            get {
                return ResourceManager.GetString("mesAutoGetProgressType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES系统参数设置中条码发送触发条件枚举未添加 的本地化字符串。
        /// </summary>
        public static string MesBarcodeSelectedTypeNotImplement {
            get {
                return ResourceManager.GetString("MesBarcodeSelectedTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 产品编号 的本地化字符串。
        /// </summary>
        public static string mesBatteryBarcode {
            get {
                return ResourceManager.GetString("mesBatteryBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池数量错误 的本地化字符串。
        /// </summary>
        public static string mesBatteryErr {
            get {
                return ResourceManager.GetString("mesBatteryErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池数量失败 的本地化字符串。
        /// </summary>
        public static string mesBatteryFailed {
            get {
                return ResourceManager.GetString("mesBatteryFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池数量为空 的本地化字符串。
        /// </summary>
        public static string mesBatteryNull {
            get {
                return ResourceManager.GetString("mesBatteryNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池数量为0 的本地化字符串。
        /// </summary>
        public static string mesBatteryZero {
            get {
                return ResourceManager.GetString("mesBatteryZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES绑定状态查询返回的值不是数据 的本地化字符串。
        /// </summary>
        public static string MesBindInfoIsUer {
            get {
                return ResourceManager.GetString("MesBindInfoIsUer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES通道锁定码未定义 的本地化字符串。
        /// </summary>
        public static string MesChlLockCode {
            get {
                return ResourceManager.GetString("MesChlLockCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道锁定状态 的本地化字符串。
        /// </summary>
        public static string MesChlLockStatus {
            get {
                return ResourceManager.GetString("MesChlLockStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES系统参数设置中状态发送触发条件枚举未添加 的本地化字符串。
        /// </summary>
        public static string MesChlStatusSelectedTypeNotImplement {
            get {
                return ResourceManager.GetString("MesChlStatusSelectedTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务端 的本地化字符串。
        /// </summary>
        public static string MESClientServer {
            get {
                return ResourceManager.GetString("MESClientServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES初始化失败,请检查MES参数配置,上传功能已关闭 的本地化字符串。
        /// </summary>
        public static string mesConfigFailed {
            get {
                return ResourceManager.GetString("mesConfigFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 配置为空不授权 的本地化字符串。
        /// </summary>
        public static string MESConfigurationEmptyThrow {
            get {
                return ResourceManager.GetString("MESConfigurationEmptyThrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES权限配置 的本地化字符串。
        /// </summary>
        public static string MesConfigurationInformation {
            get {
                return ResourceManager.GetString("MesConfigurationInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 层电池数量为空 的本地化字符串。
        /// </summary>
        public static string mesCurrFloorBatteryNull {
            get {
                return ResourceManager.GetString("mesCurrFloorBatteryNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 层电池数量为0 的本地化字符串。
        /// </summary>
        public static string mesCurrFloorBatteryZero {
            get {
                return ResourceManager.GetString("mesCurrFloorBatteryZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES启用下DCR值无效 的本地化字符串。
        /// </summary>
        public static string mesDcrInvalidWhenEnable {
            get {
                return ResourceManager.GetString("mesDcrInvalidWhenEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设备编号 的本地化字符串。
        /// </summary>
        public static string mesDevId {
            get {
                return ResourceManager.GetString("mesDevId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES火警告警 的本地化字符串。
        /// </summary>
        public static string MesFireAlarm {
            get {
                return ResourceManager.GetString("MesFireAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES锁定通道未定义命令类型 的本地化字符串。
        /// </summary>
        public static string mesLock {
            get {
                return ResourceManager.GetString("mesLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 模式 的本地化字符串。
        /// </summary>
        public static string MesMode {
            get {
                return ResourceManager.GetString("MesMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 选中项 的本地化字符串。
        /// </summary>
        public static string mesParamName {
            get {
                return ResourceManager.GetString("mesParamName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES系统参数设置中结果发送触发条件枚举未添加 的本地化字符串。
        /// </summary>
        public static string MESResultSelectedTypeNotImplement {
            get {
                return ResourceManager.GetString("MESResultSelectedTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 消息 的本地化字符串。
        /// </summary>
        public static string message {
            get {
                return ResourceManager.GetString("message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 弹窗小贴士 的本地化字符串。
        /// </summary>
        public static string MessageBoxSweetTip {
            get {
                return ResourceManager.GetString("MessageBoxSweetTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 消息列表 的本地化字符串。
        /// </summary>
        public static string MessageList {
            get {
                return ResourceManager.GetString("MessageList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 消息名称 的本地化字符串。
        /// </summary>
        public static string MessageName {
            get {
                return ResourceManager.GetString("MessageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 消息右配置 的本地化字符串。
        /// </summary>
        public static string MessageRight {
            get {
                return ResourceManager.GetString("MessageRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未选中工单 的本地化字符串。
        /// </summary>
        public static string mesSchemeNotSelected {
            get {
                return ResourceManager.GetString("mesSchemeNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 流程开始 的本地化字符串。
        /// </summary>
        public static string MesStart {
            get {
                return ResourceManager.GetString("MesStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工站接口失败 的本地化字符串。
        /// </summary>
        public static string MesStationFailed {
            get {
                return ResourceManager.GetString("MesStationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES系统参数设置中工步发送触发条件枚举未添加 的本地化字符串。
        /// </summary>
        public static string MESStepSelectedTypeNotImplement {
            get {
                return ResourceManager.GetString("MESStepSelectedTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES参数错误 的本地化字符串。
        /// </summary>
        public static string MesThrowArgumentFailure {
            get {
                return ResourceManager.GetString("MesThrowArgumentFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 流转 的本地化字符串。
        /// </summary>
        public static string MESTransform {
            get {
                return ResourceManager.GetString("MESTransform", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES缓存类型未输入或出错 的本地化字符串。
        /// </summary>
        public static string mesType {
            get {
                return ResourceManager.GetString("mesType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 缓存类型 的本地化字符串。
        /// </summary>
        public static string mesTypeSel {
            get {
                return ResourceManager.GetString("mesTypeSel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 接口类型错误 的本地化字符串。
        /// </summary>
        public static string mesUrlErr {
            get {
                return ResourceManager.GetString("mesUrlErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 接口类型错误 的本地化字符串。
        /// </summary>
        public static string MesUrlFailed {
            get {
                return ResourceManager.GetString("MesUrlFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 接口获取缓存失败 的本地化字符串。
        /// </summary>
        public static string mesUrlGetFail {
            get {
                return ResourceManager.GetString("mesUrlGetFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 接口获取缓存失败且上传缓存失败 的本地化字符串。
        /// </summary>
        public static string mesUrlGetFailAndUploadFail {
            get {
                return ResourceManager.GetString("mesUrlGetFailAndUploadFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 小桔窗情形下的电池整合 的本地化字符串。
        /// </summary>
        public static string MesUrlTypeCellTestIntegration {
            get {
                return ResourceManager.GetString("MesUrlTypeCellTestIntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 批次完成 的本地化字符串。
        /// </summary>
        public static string MesUrlTypeCompleteProcess {
            get {
                return ResourceManager.GetString("MesUrlTypeCompleteProcess", resourceCulture);
            }
        }
    }
}
