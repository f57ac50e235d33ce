namespace GraphViewer {
    using System;
    
    
    /// <summary>
    ///   지역화된 문자열 등을 찾기 위한 강력한 형식의 리소스 클래스입니다.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class StringLib {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringLib() {
        }
        
        /// <summary>
        ///   이 클래스에서 사용하는 캐시된 ResourceManager 인스턴스를 반환합니다.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GraphViewer.StringLib", typeof(StringLib).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   이 강력한 형식의 리소스 클래스를 사용하여 모든 리소스 조회에 대한 현재 스레드의 CurrentUICulture
        ///   속성을 재정의합니다.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   '현재 창을 닫으시겠습니까?'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string CloseCurrentWindow {
            get {
                return ResourceManager.GetString("CloseCurrentWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '날짜시간'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string Date_Time {
            get {
                return ResourceManager.GetString("Date_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '날짜시간'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '입력되지 않았습니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string ErrorInputEmpty {
            get {
                return ResourceManager.GetString("ErrorInputEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '종료 날짜가 올바르지 않습니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string ErrorInputEndDate {
            get {
                return ResourceManager.GetString("ErrorInputEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '시작 날짜가 올바르지 않습니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string ErrorInputStartDate {
            get {
                return ResourceManager.GetString("ErrorInputStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   이미 해당 파일을 열고 있는 창이 있습니다.
        ///
        ///열기(O)를 선택하면 기존 창을 닫고 선택하신 파일로 새 창을 띄웁니다.
        ///취소(C)를 선택하면 현재까지의 작업을 계속합니다.
        ///
        ///
        ///{0}현재까지 작업을 계속하시겠습니까? 와(과) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string FileAlreadyOpen {
            get {
                return ResourceManager.GetString("FileAlreadyOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '지원하지 않는 파일명 입니다.
        ///(0318, 1218,0628,0908이 포함된 파일만 사용가능합니다.)'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string FileOpenErrorNameExt {
            get {
                return ResourceManager.GetString("FileOpenErrorNameExt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '선택된 파일을 읽을 수 없습니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string FileOpenErrorRead {
            get {
                return ResourceManager.GetString("FileOpenErrorRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '그래프 속성'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string GraphAttribute {
            get {
                return ResourceManager.GetString("GraphAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '도움말 파일을 열 수 없습니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string HelpFileError {
            get {
                return ResourceManager.GetString("HelpFileError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   'Language 변경이 적용되려면 프로그램을 수동으로 종료 후 다시 실행하셔야 합니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string LangSettingReStart {
            get {
                return ResourceManager.GetString("LangSettingReStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '닫기'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string MsgBoxClose {
            get {
                return ResourceManager.GetString("MsgBoxClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '오류'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string MsgBoxError {
            get {
                return ResourceManager.GetString("MsgBoxError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '파일 읽기 오류'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string MsgBoxFileReadError {
            get {
                return ResourceManager.GetString("MsgBoxFileReadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '정보'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string MsgBoxInfo {
            get {
                return ResourceManager.GetString("MsgBoxInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '알림'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string MsgBoxNotice {
            get {
                return ResourceManager.GetString("MsgBoxNotice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '끝내기'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string MsgBoxQuit {
            get {
                return ResourceManager.GetString("MsgBoxQuit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '경고'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string MsgBoxWarning {
            get {
                return ResourceManager.GetString("MsgBoxWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   'V1.19 RELEASE AUG 9 2018'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string PROGRAM_RELEASE_VERSION {
            get {
                return ResourceManager.GetString("PROGRAM_RELEASE_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '프로그램을 종료하시겠습니까?'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string QuitProgram {
            get {
                return ResourceManager.GetString("QuitProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   'Excel로 Export작업이 완료되었습니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string SaveCompletedExcel {
            get {
                return ResourceManager.GetString("SaveCompletedExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '이미지 파일로 저장이 완료되었습니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string SaveCompletedImage {
            get {
                return ResourceManager.GetString("SaveCompletedImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '텍스트 파일로 Export작업이 완료되었습니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string SaveCompletedText {
            get {
                return ResourceManager.GetString("SaveCompletedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   'Excel파일로 Export 중 에러가 발생하여 New(N) 선택 시  False를 반환합니다. 반복될 경우 Programmer에게 문의바랍니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string SaveErrorExcel {
            get {
                return ResourceManager.GetString("SaveErrorExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '이미지 파일로 저장 중 에러가 발생하여 New(N) 선택 시  False를 반환합니다. 반복될 경우 Programmer에게 문의바랍니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string SaveErrorImage {
            get {
                return ResourceManager.GetString("SaveErrorImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '텍스트 파일로 Export 중 에러가 발생하여 New(N) 선택 시  False를 반환합니다. 반복될 경우 Programmer에게 문의바랍니다.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string SaveErrorText {
            get {
                return ResourceManager.GetString("SaveErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   'Save to *.xls'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string SaveToExcel {
            get {
                return ResourceManager.GetString("SaveToExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   'Save to BMP, JPEG, PNG, GIF'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string SaveToImage {
            get {
                return ResourceManager.GetString("SaveToImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   'Save to *.txt'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string SaveToText {
            get {
                return ResourceManager.GetString("SaveToText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   'Writing cell that hasn't [Date] and [Time] information.'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string WriteColNoDateTime {
            get {
                return ResourceManager.GetString("WriteColNoDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '――――― [Humidity] ―――――'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string YSCALE_TYPE1_HUMIDITY {
            get {
                return ResourceManager.GetString("YSCALE_TYPE1_HUMIDITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '――――― [Temperature] ―――――'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string YSCALE_TYPE1_TEMPERATURE {
            get {
                return ResourceManager.GetString("YSCALE_TYPE1_TEMPERATURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '――――― [Cold Chamber] ―――――'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string YSCALE_TYPE2_COLD_CHAMBER {
            get {
                return ResourceManager.GetString("YSCALE_TYPE2_COLD_CHAMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '――――― [Hot Chamber] ―――――'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string YSCALE_TYPE2_HOT_CHAMBER {
            get {
                return ResourceManager.GetString("YSCALE_TYPE2_HOT_CHAMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   '――――― [Test Chamber] ―――――'과(와) 유사한 지역화된 문자열을 찾습니다.
        /// </summary>
        public static string YSCALE_TYPE2_TEST_CHAMBER {
            get {
                return ResourceManager.GetString("YSCALE_TYPE2_TEST_CHAMBER", resourceCulture);
            }
        }
    }
}
