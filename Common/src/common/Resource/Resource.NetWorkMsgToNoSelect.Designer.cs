namespace Common.Resource {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource {
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 65，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send65 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 66，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send66 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 67，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send67 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 68，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send68 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 69，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send69 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 7，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send7 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 70，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send70 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 71，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send71 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 72，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send72 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 73，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send73 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 74，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send74 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 75，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send75 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 76，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send76 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 77，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send77 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 78，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send78 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 79，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send79 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 8，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send8 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 80，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send80 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 81，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send81 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 82，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send82 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 83，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send83 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 84，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send84 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 85，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send85 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 86，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send86 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 87，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send87 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 88，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send88 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 89，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send89 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 9，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send9 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 90，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send90 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 91，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send91 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 92，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send92 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 93，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send93 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 94，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send94 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 95，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send95 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 96，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send96 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 97，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send97 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测装置 0 · 接收 99，并向下位机转发 的本地化字符串。
        /// </summary>
        public static string NetWorkMsg0Send99 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Network path does not exist, or the network environment is abnormal. 的本地化字符串。
        /// </summary>
        public static string NetworkPathError {
            get {
                return ResourceManager.GetString("NetworkPathError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Network segments 的本地化字符串。
        /// </summary>
        public static string networkSegments {
            get {
                return ResourceManager.GetString("networkSegments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 New 的本地化字符串。
        /// </summary>
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Old password and the new password do not match 的本地化字符串。
        /// </summary>
        public static string NewAndOldPswNotMatch {
            get {
                return ResourceManager.GetString("NewAndOldPswNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Bramedor 的本地化字符串。
        /// </summary>
        public static string bramedor {
            get {
                return ResourceManager.GetString("bramedor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Bitmap)(resources.GetObject(&quot;bramedor_DA&quot;))) 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap bramedor_DA {
            get {
                object obj = ResourceManager.GetObject("bramedor_DA", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Icon)(resources.GetObject(&quot;bramedor_DA_ico&quot;))) 的 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Icon bramedor_DA_ico {
            get {
                object obj = ResourceManager.GetObject("bramedor_DA_ico", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Icon)(resources.GetObject(&quot;bramedor_icon&quot;))) 的 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Icon bramedor_icon {
            get {
                object obj = ResourceManager.GetObject("bramedor_icon", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Bitmap)(resources.GetObject(&quot;bramedor_image&quot;))) 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap bramedor_image {
            get {
                object obj = ResourceManager.GetObject("bramedor_image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 测试系统 的本地化字符串。
        /// </summary>
        public static string bramedorApp {
            get {
                return ResourceManager.GetString("bramedorApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测试系统(授权) 的本地化字符串。
        /// </summary>
        public static string bramedorRight {
            get {
                return ResourceManager.GetString("bramedorRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新增文件夹 的本地化字符串。
        /// </summary>
        public static string newDir {
            get {
                return ResourceManager.GetString("newDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Welvilix Test Report 的本地化字符串。
        /// </summary>
        public static string WelvilixTestReport {
            get {
                return ResourceManager.GetString("WelvilixTestReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新群组 的本地化字符串。
        /// </summary>
        public static string newGroup {
            get {
                return ResourceManager.GetString("newGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Guid 的本地化字符串。
        /// </summary>
        public static string newGuid {
            get {
                return ResourceManager.GetString("newGuid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新建接口 的本地化字符串。
        /// </summary>
        public static string newInterface {
            get {
                return ResourceManager.GetString("newInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新建项 的本地化字符串。
        /// </summary>
        public static string newItem {
            get {
                return ResourceManager.GetString("newItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新方案 的本地化字符串。
        /// </summary>
        public static string newProject {
            get {
                return ResourceManager.GetString("newProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新密码 的本地化字符串。
        /// </summary>
        public static string newPwd {
            get {
                return ResourceManager.GetString("newPwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新密码确认 的本地化字符串。
        /// </summary>
        public static string newPwdConfirm {
            get {
                return ResourceManager.GetString("newPwdConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 You did not enter the new password for your verification 的本地化字符串。
        /// </summary>
        public static string newPwdConfirmEmpty {
            get {
                return ResourceManager.GetString("newPwdConfirmEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 You did not enter a new password 的本地化字符串。
        /// </summary>
        public static string newPwdEmpty {
            get {
                return ResourceManager.GetString("newPwdEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The password you typed does not match 的本地化字符串。
        /// </summary>
        public static string newPwdNotSame {
            get {
                return ResourceManager.GetString("newPwdNotSame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新建工步文件 的本地化字符串。
        /// </summary>
        public static string newStepFile {
            get {
                return ResourceManager.GetString("newStepFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 New Server 的本地化字符串。
        /// </summary>
        public static string newSvr {
            get {
                return ResourceManager.GetString("newSvr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 New Server IP: 的本地化字符串。
        /// </summary>
        public static string newSvrIP {
            get {
                return ResourceManager.GetString("newSvrIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新用户 的本地化字符串。
        /// </summary>
        public static string newUser {
            get {
                return ResourceManager.GetString("newUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Newest Version 的本地化字符串。
        /// </summary>
        public static string newVer {
            get {
                return ResourceManager.GetString("newVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next Calibration Time 的本地化字符串。
        /// </summary>
        public static string nextCaliTime {
            get {
                return ResourceManager.GetString("nextCaliTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next Channel 的本地化字符串。
        /// </summary>
        public static string nextChl {
            get {
                return ResourceManager.GetString("nextChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 New Line 的本地化字符串。
        /// </summary>
        public static string NextLine {
            get {
                return ResourceManager.GetString("NextLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next OnTime 的本地化字符串。
        /// </summary>
        public static string nextOnTimeTime {
            get {
                return ResourceManager.GetString("nextOnTimeTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next Page 的本地化字符串。
        /// </summary>
        public static string nextPage {
            get {
                return ResourceManager.GetString("nextPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next Pulse 的本地化字符串。
        /// </summary>
        public static string nextPulse {
            get {
                return ResourceManager.GetString("nextPulse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next Pulse(x Time) 的本地化字符串。
        /// </summary>
        public static string nextPulseV2 {
            get {
                return ResourceManager.GetString("nextPulseV2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next Step 的本地化字符串。
        /// </summary>
        public static string nextStep {
            get {
                return ResourceManager.GetString("nextStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next Setp 的本地化字符串。
        /// </summary>
        public static string nextStepp {
            get {
                return ResourceManager.GetString("nextStepp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next Step 的本地化字符串。
        /// </summary>
        public static string nextSteppp {
            get {
                return ResourceManager.GetString("nextSteppp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Nf Test Report 的本地化字符串。
        /// </summary>
        public static string NFReport {
            get {
                return ResourceManager.GetString("NFReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已返回如下ng结果，请根据是否返回且是否已批量更改ng结果至实际工步的更改ng码来判断是否需要上传：
        ///返回ng码工步为：
        ///{0}
        ///已批量更改ng码工步为：
        ///{1}
        ///更改后的ng码为：
        ///{2} 的本地化字符串。
        /// </summary>
        public static string ngBarcodeBackup {
            get {
                return ResourceManager.GetString("ngBarcodeBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NG Num 的本地化字符串。
        /// </summary>
        public static string NGCount {
            get {
                return ResourceManager.GetString("NGCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NG Judgment Result 的本地化字符串。
        /// </summary>
        public static string NgJudgmentResult {
            get {
                return ResourceManager.GetString("NgJudgmentResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NGstep 的本地化字符串。
        /// </summary>
        public static string ngNoStart {
            get {
                return ResourceManager.GetString("ngNoStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Ng step 的本地化字符串。
        /// </summary>
        public static string ngStepID {
            get {
                return ResourceManager.GetString("ngStepID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Nickname 的本地化字符串。
        /// </summary>
        public static string nickname {
            get {
                return ResourceManager.GetString("nickname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 night Good Rate 的本地化字符串。
        /// </summary>
        public static string NightGoodRate {
            get {
                return ResourceManager.GetString("NightGoodRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Night 的本地化字符串。
        /// </summary>
        public static string NightShift {
            get {
                return ResourceManager.GetString("NightShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Night Num 的本地化字符串。
        /// </summary>
        public static string NightShiftCount {
            get {
                return ResourceManager.GetString("NightShiftCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Night NG Num 的本地化字符串。
        /// </summary>
        public static string NightShiftNGNum {
            get {
                return ResourceManager.GetString("NightShiftNGNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Test Num 的本地化字符串。
        /// </summary>
        public static string NightShiftNum {
            get {
                return ResourceManager.GetString("NightShiftNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Night OK Num 的本地化字符串。
        /// </summary>
        public static string NightShiftOKNum {
            get {
                return ResourceManager.GetString("NightShiftOKNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Nix 的本地化字符串。
        /// </summary>
        public static string Nix {
            get {
                return ResourceManager.GetString("Nix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No 的本地化字符串。
        /// </summary>
        public static string no {
            get {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NO.{0}(AC) 通道未检测到电压信号，请检查通道连线是否正常 的本地化字符串。
        /// </summary>
        public static string NO_OUTPUT_AC {
            get {
                return ResourceManager.GetString("NO_OUTPUT_AC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NO.{0}(DC) 通道未检测到电压信号，请检查通道连线是否正常 的本地化字符串。
        /// </summary>
        public static string NO_OUTPUT_DC {
            get {
                return ResourceManager.GetString("NO_OUTPUT_DC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NO.{0}(IR) 通道未检测到电压信号，请检查通道连线是否正常 的本地化字符串。
        /// </summary>
        public static string NO_OUTPUT_IR {
            get {
                return ResourceManager.GetString("NO_OUTPUT_IR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Access 的本地化字符串。
        /// </summary>
        public static string NoAccess {
            get {
                return ResourceManager.GetString("NoAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Action 的本地化字符串。
        /// </summary>
        public static string noAction {
            get {
                return ResourceManager.GetString("noAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Please add upload parameters 的本地化字符串。
        /// </summary>
        public static string NoAddData {
            get {
                return ResourceManager.GetString("NoAddData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Parameter is not set to upload, nothing to do 的本地化字符串。
        /// </summary>
        public static string noAddUploadParam {
            get {
                return ResourceManager.GetString("noAddUploadParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No permission to retest 的本地化字符串。
        /// </summary>
        public static string noAdminRetest {
            get {
                return ResourceManager.GetString("noAdminRetest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Alarm 的本地化字符串。
        /// </summary>
        public static string NoAlarm {
            get {
                return ResourceManager.GetString("NoAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Allow Feed 的本地化字符串。
        /// </summary>
        public static string NoAllowFeed {
            get {
                return ResourceManager.GetString("NoAllowFeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Answer 的本地化字符串。
        /// </summary>
        public static string noAnswer {
            get {
                return ResourceManager.GetString("noAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No arrangement location 的本地化字符串。
        /// </summary>
        public static string NoArrLocation {
            get {
                return ResourceManager.GetString("NoArrLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Automatic Mode 的本地化字符串。
        /// </summary>
        public static string NoAutoMode {
            get {
                return ResourceManager.GetString("NoAutoMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No auxiliary equipment 的本地化字符串。
        /// </summary>
        public static string noAux {
            get {
                return ResourceManager.GetString("noAux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No barcode required 的本地化字符串。
        /// </summary>
        public static string noBarcodeFix {
            get {
                return ResourceManager.GetString("noBarcodeFix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No barcode for this CH(s) is effective and can be inserted 的本地化字符串。
        /// </summary>
        public static string NoBarEffective {
            get {
                return ResourceManager.GetString("NoBarEffective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No barcode was found in the shelf from BIS 的本地化字符串。
        /// </summary>
        public static string NoBarfromBIS {
            get {
                return ResourceManager.GetString("NoBarfromBIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No barcode bind it 的本地化字符串。
        /// </summary>
        public static string noBindBarcode {
            get {
                return ResourceManager.GetString("noBindBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No data information lines can be bound! 的本地化字符串。
        /// </summary>
        public static string NoBindRows {
            get {
                return ResourceManager.GetString("NoBindRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No BTS judge 的本地化字符串。
        /// </summary>
        public static string noBtsJudge {
            get {
                return ResourceManager.GetString("noBtsJudge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No BTS Server 的本地化字符串。
        /// </summary>
        public static string noBTSServer {
            get {
                return ResourceManager.GetString("noBTSServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Calculate 的本地化字符串。
        /// </summary>
        public static string NoCalculate {
            get {
                return ResourceManager.GetString("NoCalculate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Calibrattion Data 的本地化字符串。
        /// </summary>
        public static string noCaliData {
            get {
                return ResourceManager.GetString("noCaliData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Cali New Mode 的本地化字符串。
        /// </summary>
        public static string NoCalieNewMode {
            get {
                return ResourceManager.GetString("NoCalieNewMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Cap function 的本地化字符串。
        /// </summary>
        public static string noCapFunction {
            get {
                return ResourceManager.GetString("noCapFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No certificate validation 的本地化字符串。
        /// </summary>
        public static string NoCertValidate {
            get {
                return ResourceManager.GetString("NoCertValidate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No param change 的本地化字符串。
        /// </summary>
        public static string NoChangeAnyParam {
            get {
                return ResourceManager.GetString("NoChangeAnyParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Channel selected 的本地化字符串。
        /// </summary>
        public static string NoChannelSelected {
            get {
                return ResourceManager.GetString("NoChannelSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Channel temperature for Cell loaction is not match, Please check or delete cell before start. 的本地化字符串。
        /// </summary>
        public static string NoChannelsToBind {
            get {
                return ResourceManager.GetString("NoChannelsToBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No channel is detected by barcode reader. Please check. 的本地化字符串。
        /// </summary>
        public static string noChl {
            get {
                return ResourceManager.GetString("noChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Channel is not selected. Thus cannot proceed the operation. 的本地化字符串。
        /// </summary>
        public static string noChlCheck {
            get {
                return ResourceManager.GetString("noChlCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Channel is not configured. 的本地化字符串。
        /// </summary>
        public static string noChlConfig {
            get {
                return ResourceManager.GetString("noChlConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Temperature calibration failed, check that all available temperature calibration channel Vst exist. 的本地化字符串。
        /// </summary>
        public static string noChnlIsCali {
            get {
                return ResourceManager.GetString("noChnlIsCali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No clear accumulate calibration data 的本地化字符串。
        /// </summary>
        public static string NoClearAccuCaliData {
            get {
                return ResourceManager.GetString("NoClearAccuCaliData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No communication module selection 的本地化字符串。
        /// </summary>
        public static string NoCommModuleSelect {
            get {
                return ResourceManager.GetString("NoCommModuleSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No connection to communicate with the press. 的本地化字符串。
        /// </summary>
        public static string NoConnectionToCommunicateWithThePress {
            get {
                return ResourceManager.GetString("NoConnectionToCommunicateWithThePress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The server cannot be connected. 的本地化字符串。
        /// </summary>
        public static string noConnectSvr {
            get {
                return ResourceManager.GetString("noConnectSvr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Not for the channel to be continue 的本地化字符串。
        /// </summary>
        public static string noContinue {
            get {
                return ResourceManager.GetString("noContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No continued channel, Please check. 的本地化字符串。
        /// </summary>
        public static string noContinueChl {
            get {
                return ResourceManager.GetString("noContinueChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Control value is not set. 的本地化字符串。
        /// </summary>
        public static string noCtrlValue {
            get {
                return ResourceManager.GetString("noCtrlValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No current column data 的本地化字符串。
        /// </summary>
        public static string NoCurColData {
            get {
                return ResourceManager.GetString("NoCurColData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No current column data! 的本地化字符串。
        /// </summary>
        public static string NoCurrColData {
            get {
                return ResourceManager.GetString("NoCurrColData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No current row information! 的本地化字符串。
        /// </summary>
        public static string NoCurRowData {
            get {
                return ResourceManager.GetString("NoCurRowData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No current row data 的本地化字符串。
        /// </summary>
        public static string NoCurrRowData {
            get {
                return ResourceManager.GetString("NoCurrRowData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Not for the channel to be cut off 的本地化字符串。
        /// </summary>
        public static string noCutoff {
            get {
                return ResourceManager.GetString("noCutoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The cutoff voltage is not set. 的本地化字符串。
        /// </summary>
        public static string noCvValue {
            get {
                return ResourceManager.GetString("noCvValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No CY Symbol In Test Naming 的本地化字符串。
        /// </summary>
        public static string NoCYSymbolInTestNaming {
            get {
                return ResourceManager.GetString("NoCYSymbolInTestNaming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Data 的本地化字符串。
        /// </summary>
        public static string noData {
            get {
                return ResourceManager.GetString("noData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Data to be uploaded 的本地化字符串。
        /// </summary>
        public static string noDataa {
            get {
                return ResourceManager.GetString("noDataa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No data to upload 的本地化字符串。
        /// </summary>
        public static string noDataUpload {
            get {
                return ResourceManager.GetString("noDataUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Datebase File 的本地化字符串。
        /// </summary>
        public static string NoDBF {
            get {
                return ResourceManager.GetString("NoDBF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No DC calibration of two small DCI currents (power down) 的本地化字符串。
        /// </summary>
        public static string NoDCCaliCopyCC {
            get {
                return ResourceManager.GetString("NoDCCaliCopyCC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Direct connection cannot be parallel 的本地化字符串。
        /// </summary>
        public static string NoDirectConnMulti {
            get {
                return ResourceManager.GetString("NoDirectConnMulti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No direct connection in temp mode 的本地化字符串。
        /// </summary>
        public static string NoDirectConnTemp {
            get {
                return ResourceManager.GetString("NoDirectConnTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Emergency Stop 的本地化字符串。
        /// </summary>
        public static string NoEmeStop {
            get {
                return ResourceManager.GetString("NoEmeStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 In manual or automatic mode, at least one channel is not blank 的本地化字符串。
        /// </summary>
        public static string NoEmptyBarcodeChl {
            get {
                return ResourceManager.GetString("NoEmptyBarcodeChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似  No enable start channel on the press. 的本地化字符串。
        /// </summary>
        public static string noEnableStartChl {
            get {
                return ResourceManager.GetString("noEnableStartChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Error 的本地化字符串。
        /// </summary>
        public static string NoErr {
            get {
                return ResourceManager.GetString("NoErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No error channel. You may not select NG list. Please check and keep up 的本地化字符串。
        /// </summary>
        public static string NoErrorChls {
            get {
                return ResourceManager.GetString("NoErrorChls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No error data points to Retest 的本地化字符串。
        /// </summary>
        public static string NoErrorPointsToRetest {
            get {
                return ResourceManager.GetString("NoErrorPointsToRetest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The segment of error data to be tested can not be searched 的本地化字符串。
        /// </summary>
        public static string NoErrorSegmentsToRetest {
            get {
                return ResourceManager.GetString("NoErrorSegmentsToRetest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Noe Step 的本地化字符串。
        /// </summary>
        public static string noeStepMode {
            get {
                return ResourceManager.GetString("noeStepMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No File Has Been Exported Yet. Please export the file first 的本地化字符串。
        /// </summary>
        public static string NoExportDataChannel {
            get {
                return ResourceManager.GetString("NoExportDataChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No file name.Please input or select for file 的本地化字符串。
        /// </summary>
        public static string noFileName {
            get {
                return ResourceManager.GetString("noFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No fire alarm 的本地化字符串。
        /// </summary>
        public static string NoFireAlarm {
            get {
                return ResourceManager.GetString("NoFireAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Formation 的本地化字符串。
        /// </summary>
        public static string NoFormation {
            get {
                return ResourceManager.GetString("NoFormation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No channel with the same barcode was found in the press. 的本地化字符串。
        /// </summary>
        public static string noFoundCurTagChannel {
            get {
                return ResourceManager.GetString("noFoundCurTagChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Free Data 的本地化字符串。
        /// </summary>
        public static string noFreeData {
            get {
                return ResourceManager.GetString("noFreeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No grad channel, Please check. 的本地化字符串。
        /// </summary>
        public static string noGradChl {
            get {
                return ResourceManager.GetString("noGradChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Classification condition is not set. Please check. 的本地化字符串。
        /// </summary>
        public static string noGradCondition {
            get {
                return ResourceManager.GetString("noGradCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Heart Beat not active 的本地化字符串。
        /// </summary>
        public static string noHeartBeat {
            get {
                return ResourceManager.GetString("noHeartBeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 History test cycle has not started 的本地化字符串。
        /// </summary>
        public static string noHisTestCycleStart {
            get {
                return ResourceManager.GetString("noHisTestCycleStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No barcode. BRAMEDOR will insert the test data with zero barcode. 的本地化字符串。
        /// </summary>
        public static string noInsertBarcode {
            get {
                return ResourceManager.GetString("noInsertBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Intel add failure 的本地化字符串。
        /// </summary>
        public static string NoIntelAddFailure {
            get {
                return ResourceManager.GetString("NoIntelAddFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No items found 的本地化字符串。
        /// </summary>
        public static string Noitemsfound {
            get {
                return ResourceManager.GetString("Noitemsfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No items saved for publication 的本地化字符串。
        /// </summary>
        public static string Noitemssavefound {
            get {
                return ResourceManager.GetString("Noitemssavefound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Jump 的本地化字符串。
        /// </summary>
        public static string NoJump {
            get {
                return ResourceManager.GetString("NoJump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 has no language popedom 的本地化字符串。
        /// </summary>
        public static string noLanguagePopedom {
            get {
                return ResourceManager.GetString("noLanguagePopedom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The local server can not modify the user name, please modify the client on the server side. 的本地化字符串。
        /// </summary>
        public static string noLocalSvrAlterUser {
            get {
                return ResourceManager.GetString("noLocalSvrAlterUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Lock Cell 的本地化字符串。
        /// </summary>
        public static string NoLockChl {
            get {
                return ResourceManager.GetString("NoLockChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Login with barcode failed. 的本地化字符串。
        /// </summary>
        public static string noLoginBarcodeFailed {
            get {
                return ResourceManager.GetString("noLoginBarcodeFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Users do not have permission to modify the start of functional steps 的本地化字符串。
        /// </summary>
        public static string noLoginStepCheck {
            get {
                return ResourceManager.GetString("noLoginStepCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Mach Tray Code 的本地化字符串。
        /// </summary>
        public static string noMachTrayCode {
            get {
                return ResourceManager.GetString("noMachTrayCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No main parallel step 的本地化字符串。
        /// </summary>
        public static string NoMainParalStep {
            get {
                return ResourceManager.GetString("NoMainParalStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Maintenance 的本地化字符串。
        /// </summary>
        public static string noMaintenance {
            get {
                return ResourceManager.GetString("noMaintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Mal 的本地化字符串。
        /// </summary>
        public static string NoMal {
            get {
                return ResourceManager.GetString("NoMal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No manual fire control 的本地化字符串。
        /// </summary>
        public static string NoManualFireControl {
            get {
                return ResourceManager.GetString("NoManualFireControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Manually select the channel to check the parameters. 的本地化字符串。
        /// </summary>
        public static string noManualSendCaliReserve {
            get {
                return ResourceManager.GetString("noManualSendCaliReserve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No matching data found 的本地化字符串。
        /// </summary>
        public static string NoMatchingDataFound {
            get {
                return ResourceManager.GetString("NoMatchingDataFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No available material 的本地化字符串。
        /// </summary>
        public static string NoMaterial {
            get {
                return ResourceManager.GetString("NoMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No memory 的本地化字符串。
        /// </summary>
        public static string NoMemory {
            get {
                return ResourceManager.GetString("NoMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Nominal Specific Cap 的本地化字符串。
        /// </summary>
        public static string NominalSpecificCap {
            get {
                return ResourceManager.GetString("NominalSpecificCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No modification? Exit or not 的本地化字符串。
        /// </summary>
        public static string NoModificationWhetherToExit {
            get {
                return ResourceManager.GetString("NoModificationWhetherToExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Motorola add failure 的本地化字符串。
        /// </summary>
        public static string NoMotorolaAddFailure {
            get {
                return ResourceManager.GetString("NoMotorolaAddFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No move test 的本地化字符串。
        /// </summary>
        public static string noMoveTest {
            get {
                return ResourceManager.GetString("noMoveTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Move Twice 的本地化字符串。
        /// </summary>
        public static string noMoveTwice {
            get {
                return ResourceManager.GetString("noMoveTwice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Mysql 的本地化字符串。
        /// </summary>
        public static string noMysql {
            get {
                return ResourceManager.GetString("noMysql", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Non_work 的本地化字符串。
        /// </summary>
        public static string Non_work {
            get {
                return ResourceManager.GetString("Non_work", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Non-negative values do not need to be checked when channel 的本地化字符串。
        /// </summary>
        public static string NoNeedToCheckAuxChlWhenWireSequenceDetectionEquipment {
            get {
                return ResourceManager.GetString("NoNeedToCheckAuxChlWhenWireSequenceDetectionEquipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No need to upload 的本地化字符串。
        /// </summary>
        public static string noNeedUploadChl {
            get {
                return ResourceManager.GetString("noNeedUploadChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Negative Protection 的本地化字符串。
        /// </summary>
        public static string NoNegativeProtection {
            get {
                return ResourceManager.GetString("NoNegativeProtection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Can not regard \{H} as an Xml escape char. In a text string you can use \{R} if you need a carriage return 的本地化字符串。
        /// </summary>
        public static string NonEscapeChar {
            get {
                return ResourceManager.GetString("NonEscapeChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Bitmap)(resources.GetObject(&quot;noneware_cali&quot;))) 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap noneware_cali {
            get {
                object obj = ResourceManager.GetObject("noneware_cali", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Icon)(resources.GetObject(&quot;noneware_cali_ico&quot;))) 的 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Icon noneware_cali_ico {
            get {
                object obj = ResourceManager.GetObject("noneware_cali_ico", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Bitmap)(resources.GetObject(&quot;noneware_DA&quot;))) 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap noneware_DA {
            get {
                object obj = ResourceManager.GetObject("noneware_DA", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Icon)(resources.GetObject(&quot;noneware_DA_ico&quot;))) 的 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Icon noneware_DA_ico {
            get {
                object obj = ResourceManager.GetObject("noneware_DA_ico", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Icon)(resources.GetObject(&quot;noneware_icon&quot;))) 的 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Icon noneware_icon {
            get {
                object obj = ResourceManager.GetObject("noneware_icon", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ((System.Drawing.Bitmap)(resources.GetObject(&quot;noneware_image&quot;))) 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap noneware_image {
            get {
                object obj = ResourceManager.GetObject("noneware_image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 No New Data 的本地化字符串。
        /// </summary>
        public static string noNewData {
            get {
                return ResourceManager.GetString("noNewData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No New Data Check 的本地化字符串。
        /// </summary>
        public static string NoNewDataCheck {
            get {
                return ResourceManager.GetString("NoNewDataCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Does not support the 32-bit system! 的本地化字符串。
        /// </summary>
        public static string nonsupport32 {
            get {
                return ResourceManager.GetString("nonsupport32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Does not support the 64-bit system! 的本地化字符串。
        /// </summary>
        public static string nonsupport64 {
            get {
                return ResourceManager.GetString("nonsupport64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No threshold data discarded 的本地化字符串。
        /// </summary>
        public static string nonthresholdRejectionData {
            get {
                return ResourceManager.GetString("nonthresholdRejectionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No online Server 的本地化字符串。
        /// </summary>
        public static string noOnlineSvr {
            get {
                return ResourceManager.GetString("noOnlineSvr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Upload Parameter 的本地化字符串。
        /// </summary>
        public static string noParamUpload {
            get {
                return ResourceManager.GetString("noParamUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Request Password 的本地化字符串。
        /// </summary>
        public static string NoPassword {
            get {
                return ResourceManager.GetString("NoPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Not for the channel to be paused 的本地化字符串。
        /// </summary>
        public static string noPauseChl {
            get {
                return ResourceManager.GetString("noPauseChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Plc barcode 的本地化字符串。
        /// </summary>
        public static string noPlcBarcode {
            get {
                return ResourceManager.GetString("noPlcBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 has no popedom 的本地化字符串。
        /// </summary>
        public static string noPopedom {
            get {
                return ResourceManager.GetString("noPopedom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No pre test failed channel. Please check. 的本地化字符串。
        /// </summary>
        public static string noPreTestFailedChl {
            get {
                return ResourceManager.GetString("noPreTestFailedChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The process type does not have an upload file 的本地化字符串。
        /// </summary>
        public static string NoProcessTypeCannotUpload {
            get {
                return ResourceManager.GetString("NoProcessTypeCannotUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Pulse value is not set. 的本地化字符串。
        /// </summary>
        public static string noPulseValue {
            get {
                return ResourceManager.GetString("noPulseValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No param type can be recognized 的本地化字符串。
        /// </summary>
        public static string noRecognizedStepParamType {
            get {
                return ResourceManager.GetString("noRecognizedStepParamType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No param value can be recognized 的本地化字符串。
        /// </summary>
        public static string noRecognizedStepParamValue {
            get {
                return ResourceManager.GetString("noRecognizedStepParamValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No recover test 的本地化字符串。
        /// </summary>
        public static string noRecoverTest {
            get {
                return ResourceManager.GetString("noRecoverTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Request 的本地化字符串。
        /// </summary>
        public static string NoRequest {
            get {
                return ResourceManager.GetString("NoRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Current channel is not allowed to be paused. 的本地化字符串。
        /// </summary>
        public static string noReservePauseCurrChl {
            get {
                return ResourceManager.GetString("noReservePauseCurrChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Current channel is not allowed to be paused at the specified time. 的本地化字符串。
        /// </summary>
        public static string noReservePausePreTimeCurrChl {
            get {
                return ResourceManager.GetString("noReservePausePreTimeCurrChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Response 的本地化字符串。
        /// </summary>
        public static string NoResponse {
            get {
                return ResourceManager.GetString("NoResponse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No result data 的本地化字符串。
        /// </summary>
        public static string noResultData {
            get {
                return ResourceManager.GetString("noResultData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Result Found! 的本地化字符串。
        /// </summary>
        public static string noResultFound {
            get {
                return ResourceManager.GetString("noResultFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No results to export for all NG items. 的本地化字符串。
        /// </summary>
        public static string NoResultsForAllNG {
            get {
                return ResourceManager.GetString("NoResultsForAllNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Normal 的本地化字符串。
        /// </summary>
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Normal Close 的本地化字符串。
        /// </summary>
        public static string NormalClose {
            get {
                return ResourceManager.GetString("NormalClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Normal Mode 的本地化字符串。
        /// </summary>
        public static string normalMode {
            get {
                return ResourceManager.GetString("normalMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Normal Open 的本地化字符串。
        /// </summary>
        public static string NormalOpen {
            get {
                return ResourceManager.GetString("NormalOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Normal Setting 的本地化字符串。
        /// </summary>
        public static string normalSet {
            get {
                return ResourceManager.GetString("normalSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Accuracy of normal test is completed 的本地化字符串。
        /// </summary>
        public static string NormalTestAccuracyCompleted {
            get {
                return ResourceManager.GetString("NormalTestAccuracyCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Normal test adjustment is complete 的本地化字符串。
        /// </summary>
        public static string NormalTestAdjustmentCompleted {
            get {
                return ResourceManager.GetString("NormalTestAdjustmentCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Normey Time Len 的本地化字符串。
        /// </summary>
        public static string NormalTimeLen {
            get {
                return ResourceManager.GetString("NormalTimeLen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Normal Material 的本地化字符串。
        /// </summary>
        public static string NorMater {
            get {
                return ResourceManager.GetString("NorMater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No barcode scanning machine,please connect it. 的本地化字符串。
        /// </summary>
        public static string NoScanReq {
            get {
                return ResourceManager.GetString("NoScanReq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Segment Selected 的本地化字符串。
        /// </summary>
        public static string NoSegmentSelected {
            get {
                return ResourceManager.GetString("NoSegmentSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No alarm selected 的本地化字符串。
        /// </summary>
        public static string NoSelectAlarm {
            get {
                return ResourceManager.GetString("NoSelectAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No custom export data 的本地化字符串。
        /// </summary>
        public static string noSelectCustomExport {
            get {
                return ResourceManager.GetString("noSelectCustomExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No device selected 的本地化字符串。
        /// </summary>
        public static string noSelectDev {
            get {
                return ResourceManager.GetString("noSelectDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No select device 的本地化字符串。
        /// </summary>
        public static string NoSelectDevice {
            get {
                return ResourceManager.GetString("NoSelectDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Selected Point 的本地化字符串。
        /// </summary>
        public static string NoSelectedPoint {
            get {
                return ResourceManager.GetString("NoSelectedPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No export item found 的本地化字符串。
        /// </summary>
        public static string noSelectExportData {
            get {
                return ResourceManager.GetString("noSelectExportData", resourceCulture);
            }
        }
    }
}
