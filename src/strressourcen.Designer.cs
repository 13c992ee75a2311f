namespace TuermanagerIIIH {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class strressourcen {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal strressourcen() {
        }
        
        /// <summary>
        ///   Ruft die zwischengespeicherte ResourceManager-Instanz ab, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TuermanagerIIIH.strressourcen", typeof(strressourcen).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungssuchen, die diese stark typisierte Ressourcenklasse verwenden.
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
        
        internal static string charlyClassError_Amtsberechtigung {
            get {
                return ResourceManager.GetString("charlyClassError.Amtsberechtigung", resourceCulture);
            }
        }
        
        internal static string charlyClassError_ConnectAbort {
            get {
                return ResourceManager.GetString("charlyClassError.ConnectAbort", resourceCulture);
            }
        }
        
        internal static string charlyClassError_Faxweiche {
            get {
                return ResourceManager.GetString("charlyClassError.Faxweiche", resourceCulture);
            }
        }
        
        internal static string charlyClassError_KlingelnAus {
            get {
                return ResourceManager.GetString("charlyClassError.KlingelnAus", resourceCulture);
            }
        }
        
        internal static string charlyClassError_Programmierberechtigung {
            get {
                return ResourceManager.GetString("charlyClassError.Programmierberechtigung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] credits {
            get {
                return ((byte[])(ResourceManager.GetObject("credits", resourceCulture)));
            }
        }
        
        internal static string DeviceDlg_NoDeviceMsgCaption {
            get {
                return ResourceManager.GetString("DeviceDlg.NoDeviceMsgCaption", resourceCulture);
            }
        }
        
        internal static string DeviceDlg_NoDeviceMsgText {
            get {
                return ResourceManager.GetString("DeviceDlg.NoDeviceMsgText", resourceCulture);
            }
        }
        
        internal static string DeviceTyp_Telnet140 {
            get {
                return ResourceManager.GetString("DeviceTyp.Telnet140", resourceCulture);
            }
        }
        
        internal static string DeviceTyp_Telnet160 {
            get {
                return ResourceManager.GetString("DeviceTyp.Telnet160", resourceCulture);
            }
        }
        
        internal static string Error_LoadKonfig {
            get {
                return ResourceManager.GetString("Error.LoadKonfig", resourceCulture);
            }
        }
        
        internal static string Error_LoadKonfigCaption {
            get {
                return ResourceManager.GetString("Error.LoadKonfigCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpAKZ {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpAKZ", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpAnschluss {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpAnschluss", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpBellnumber {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpBellnumber", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpBusyCheck {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpBusyCheck", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpDoorCode {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpDoorCode", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpDoorOpenTime {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpDoorOpenTime", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpFlashSign {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpFlashSign", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpFreeSpeech {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpFreeSpeech", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpManualSpeak {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpManualSpeak", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpRefreshSpeechTime {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpRefreshSpeechTime", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpRelais2 {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpRelais2", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpSpeechQuit {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpSpeechQuit", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpSpeechTime {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpSpeechTime", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpSystem {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpSystem", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenbytefolge, die eigentlich ein Bild, ein Symbol oder eine weitere Ressource vom Typ BINARY ist. Überprüfen Sie den Typ der Ressourcen (ResourceType).
        /// </summary>
        internal static byte[] hlpWaitTimeBeforChoice {
            get {
                return ((byte[])(ResourceManager.GetObject("hlpWaitTimeBeforChoice", resourceCulture)));
            }
        }
        
        internal static string MainForm_Caption {
            get {
                return ResourceManager.GetString("MainForm.Caption", resourceCulture);
            }
        }
        
        internal static string MainFormError_ParameterWrong {
            get {
                return ResourceManager.GetString("MainFormError.ParameterWrong", resourceCulture);
            }
        }
        
        internal static string Print_AktiveFaxweiche {
            get {
                return ResourceManager.GetString("Print.AktiveFaxweiche", resourceCulture);
            }
        }
        
        internal static string Print_AmtsholungsClip {
            get {
                return ResourceManager.GetString("Print.AmtsholungsClip", resourceCulture);
            }
        }
        
        internal static string Print_Anschluss {
            get {
                return ResourceManager.GetString("Print.Anschluss", resourceCulture);
            }
        }
        
        internal static string Print_Anschlussein {
            get {
                return ResourceManager.GetString("Print.Anschlussein", resourceCulture);
            }
        }
        
        internal static string Print_Caption {
            get {
                return ResourceManager.GetString("Print.Caption", resourceCulture);
            }
        }
        
        internal static string Print_CLIP {
            get {
                return ResourceManager.GetString("Print.CLIP", resourceCulture);
            }
        }
        
        internal static string Print_CLIPEinstellung {
            get {
                return ResourceManager.GetString("Print.CLIPEinstellung", resourceCulture);
            }
        }
        
        internal static string Print_CNGBandbreite {
            get {
                return ResourceManager.GetString("Print.CNGBandbreite", resourceCulture);
            }
        }
        
        internal static string Print_CNGErkennung {
            get {
                return ResourceManager.GetString("Print.CNGErkennung", resourceCulture);
            }
        }
        
        internal static string Print_FaxandAB {
            get {
                return ResourceManager.GetString("Print.FaxandAB", resourceCulture);
            }
        }
        
        internal static string Print_FaxweicheCaption {
            get {
                return ResourceManager.GetString("Print.FaxweicheCaption", resourceCulture);
            }
        }
        
        internal static string Print_ForwardABToFax {
            get {
                return ResourceManager.GetString("Print.ForwardABToFax", resourceCulture);
            }
        }
        
        internal static string Print_ForwartTelToFax {
            get {
                return ResourceManager.GetString("Print.ForwartTelToFax", resourceCulture);
            }
        }
        
        internal static string Print_InternRington {
            get {
                return ResourceManager.GetString("Print.InternRington", resourceCulture);
            }
        }
        
        internal static string Print_Klingeltastereinstellung {
            get {
                return ResourceManager.GetString("Print.Klingeltastereinstellung", resourceCulture);
            }
        }
        
        internal static string Print_Klingelzeichen {
            get {
                return ResourceManager.GetString("Print.Klingelzeichen", resourceCulture);
            }
        }
        
        internal static string Print_MonitorAB {
            get {
                return ResourceManager.GetString("Print.MonitorAB", resourceCulture);
            }
        }
        
        internal static string Print_NumbersOfCallCycles {
            get {
                return ResourceManager.GetString("Print.NumbersOfCallCycles", resourceCulture);
            }
        }
        
        internal static string Print_NumbersOfRingsBeforConnect {
            get {
                return ResourceManager.GetString("Print.NumbersOfRingsBeforConnect", resourceCulture);
            }
        }
        
        internal static string Print_NumbersOfRingsforDoor {
            get {
                return ResourceManager.GetString("Print.NumbersOfRingsforDoor", resourceCulture);
            }
        }
        
        internal static string Print_PassiveFaxweiche {
            get {
                return ResourceManager.GetString("Print.PassiveFaxweiche", resourceCulture);
            }
        }
        
        internal static string Print_RingtonesFaxModems {
            get {
                return ResourceManager.GetString("Print.RingtonesFaxModems", resourceCulture);
            }
        }
        
        internal static string Print_RingtonesTelefonAB {
            get {
                return ResourceManager.GetString("Print.RingtonesTelefonAB", resourceCulture);
            }
        }
        
        internal static string Print_Seite {
            get {
                return ResourceManager.GetString("Print.Seite", resourceCulture);
            }
        }
        
        internal static string Print_Tastenzuordnung {
            get {
                return ResourceManager.GetString("Print.Tastenzuordnung", resourceCulture);
            }
        }
        
        internal static string Print_TimeDetectFax {
            get {
                return ResourceManager.GetString("Print.TimeDetectFax", resourceCulture);
            }
        }
        
        internal static string Print_Tuereinstellungen {
            get {
                return ResourceManager.GetString("Print.Tuereinstellungen", resourceCulture);
            }
        }
        
        internal static string Status_Save {
            get {
                return ResourceManager.GetString("Status.Save", resourceCulture);
            }
        }
        
        internal static string strCancel {
            get {
                return ResourceManager.GetString("strCancel", resourceCulture);
            }
        }
        
        internal static string strConnect {
            get {
                return ResourceManager.GetString("strConnect", resourceCulture);
            }
        }
        
        internal static string strConnectChoise {
            get {
                return ResourceManager.GetString("strConnectChoise", resourceCulture);
            }
        }
        
        internal static string strConnectionLost {
            get {
                return ResourceManager.GetString("strConnectionLost", resourceCulture);
            }
        }
        
        internal static string strConnectionLostCaption {
            get {
                return ResourceManager.GetString("strConnectionLostCaption", resourceCulture);
            }
        }
        
        internal static string strError_Caption {
            get {
                return ResourceManager.GetString("strError.Caption", resourceCulture);
            }
        }
        
        internal static string strError_DLLNotFound {
            get {
                return ResourceManager.GetString("strError.DLLNotFound", resourceCulture);
            }
        }
        
        internal static string strError_DLLNotFoundDAU {
            get {
                return ResourceManager.GetString("strError.DLLNotFoundDAU", resourceCulture);
            }
        }
        
        internal static string strError_UnbekannterIndex {
            get {
                return ResourceManager.GetString("strError.UnbekannterIndex", resourceCulture);
            }
        }
        
        internal static string strError_UnbekannterParameter {
            get {
                return ResourceManager.GetString("strError.UnbekannterParameter", resourceCulture);
            }
        }
        
        internal static string strError_UnbekannterTuertasterindex {
            get {
                return ResourceManager.GetString("strError.UnbekannterTuertasterindex", resourceCulture);
            }
        }
        
        internal static string strError_UnbekanntesKommando {
            get {
                return ResourceManager.GetString("strError.UnbekanntesKommando", resourceCulture);
            }
        }
        
        internal static string strError_WrongWertebereich {
            get {
                return ResourceManager.GetString("strError.WrongWertebereich", resourceCulture);
            }
        }
        
        internal static string strFaxweicheneinstellungen {
            get {
                return ResourceManager.GetString("strFaxweicheneinstellungen", resourceCulture);
            }
        }
        
        internal static string strGrundeinstellungen {
            get {
                return ResourceManager.GetString("strGrundeinstellungen", resourceCulture);
            }
        }
        
        internal static string strKommunikationError {
            get {
                return ResourceManager.GetString("strKommunikationError", resourceCulture);
            }
        }
        
        internal static string strLine {
            get {
                return ResourceManager.GetString("strLine", resourceCulture);
            }
        }
        
        internal static string strNotConnectCaption {
            get {
                return ResourceManager.GetString("strNotConnectCaption", resourceCulture);
            }
        }
        
        internal static string strNotConnected {
            get {
                return ResourceManager.GetString("strNotConnected", resourceCulture);
            }
        }
        
        internal static string strStatus {
            get {
                return ResourceManager.GetString("strStatus", resourceCulture);
            }
        }
        
        internal static string strStatus_Connect {
            get {
                return ResourceManager.GetString("strStatus.Connect", resourceCulture);
            }
        }
        
        internal static string strStatus_NoConnect {
            get {
                return ResourceManager.GetString("strStatus.NoConnect", resourceCulture);
            }
        }
        
        internal static string strTransmissionFailed {
            get {
                return ResourceManager.GetString("strTransmissionFailed", resourceCulture);
            }
        }
        
        internal static string strTransmissionSuccess {
            get {
                return ResourceManager.GetString("strTransmissionSuccess", resourceCulture);
            }
        }
        
        internal static string strTüreinstellungen {
            get {
                return ResourceManager.GetString("strTüreinstellungen", resourceCulture);
            }
        }
        
        internal static string strUnConnect {
            get {
                return ResourceManager.GetString("strUnConnect", resourceCulture);
            }
        }
        
        internal static string strValueException {
            get {
                return ResourceManager.GetString("strValueException", resourceCulture);
            }
        }
        
        internal static string strVersion {
            get {
                return ResourceManager.GetString("strVersion", resourceCulture);
            }
        }
        
        internal static string strWerkseinstellungCaption {
            get {
                return ResourceManager.GetString("strWerkseinstellungCaption", resourceCulture);
            }
        }
        
        internal static string strWerkseinstellungQuestion {
            get {
                return ResourceManager.GetString("strWerkseinstellungQuestion", resourceCulture);
            }
        }
        
        internal static string TreeNode_Anschluss {
            get {
                return ResourceManager.GetString("TreeNode.Anschluss", resourceCulture);
            }
        }
    }
}
