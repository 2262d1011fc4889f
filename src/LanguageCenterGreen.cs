/*
 * Builds the application's user-interface strings in one language, chosen from the Windows system
 * default language identifier. The constructor first gives every public field its English text. It
 * then calls GetSystemDefaultLangID through kernel32, formats the result as uppercase hexadecimal
 * and switches on that text. A matching branch overwrites the fields with its own wording. English
 * assigned first acts as the fallback, so an identifier with no case, or a case whose block
 * assigns nothing, leaves the English text in place. The language is picked once per instance, and
 * callers then read the public fields directly.
 */
using System;

namespace ECO
{
    /// <summary>
    /// One instance holds one complete set of display strings. Nothing reloads the set after
    /// construction, so a change of system language only takes effect in instances built after the
    /// change. The fields are public and writable, so any caller can replace a string, and every
    /// reader sharing that instance sees the change.
    /// </summary>
    public class LanguageCenterGreen
  {
    /// <summary>
    /// Confirmation prompt text, built from a verbatim string spanning several source lines. The
    /// dialog text therefore contains the line breaks stored in the source file, plus any spaces
    /// left at the end of a line. Reflowing the literal in the editor changes what the user sees.
    /// </summary>
    public string Pro_CutPower;
    /// <summary>
    /// Also a multi-line verbatim string, so its embedded line breaks are part of the message. It
    /// asks the user whether to restart now, so the caller presumably pairs it with a yes/no
    /// choice.
    /// </summary>
    public string NeedRestart;
    /// <summary>
    /// Single-line message text. The constructor assigns it unconditionally like every other field,
    /// so it is already in the chosen language before any platform check could show it.
    /// </summary>
    public string NotSupport;
    /// <summary>
    /// This field and the next two form a group: a restart notice and the two choices offered with
    /// it. Keeping them in one language needs all three taken from the same branch, which happens
    /// because each translated branch assigns them side by side.
    /// </summary>
    public string ManagementNeed;
    public string ManagementRestart;
    public string ManagementNoRestart;
    /// <summary>
    /// The fields from here to HDMI_DVI_DSub are short labels for system information and board
    /// components such as fans, slots, LEDs and ports. They are plain text with no format
    /// placeholders, so callers must concatenate any values themselves.
    /// </summary>
    public string OperatingSystem;
    public string MotherboardModel;
    public string MotherboardBIOS;
    public string GraphicsCardModel;
    public string GraphicsCardBIOS;
    public string CPUF;
    public string SYSF;
    public string PCI_Slot;
    public string HDD_LED;
    public string PowerLED;
    public string ECO_LED;
    public string LAN_LED;
    public string Audio;
    public string HDMI_DVI_DSub;
    public string LAN_Port;
    /// <summary>
    /// Names of operating modes and feature areas. Each field is an independent string, so renaming
    /// a mode means editing its assignment in the English defaults and in every language branch.
    /// </summary>
    public string ECOPower;
    public string PowerManagement;
    public string HardwareMonitor;
    public string ECOMode;
    public string LoungeMode;
    public string ServerMode;
    public string SmartMode;
    public string ManualMode;
    /// <summary>
    /// Generic button and option words, shared by several screens. Changing one of them affects
    /// every place that reads the same field.
    /// </summary>
    public string All;
    /// <summary>
    /// A descriptive phrase rather than a single word. Its length varies widely between languages,
    /// so layouts that show it need room for the longest translation.
    /// </summary>
    public string FanStop;
    public string Wakeup;
    public string Default;
    public string Apply;
    /// <summary>
    /// State words for switches and drop-downs. Because they come from this object, comparing a
    /// displayed value against a hard-coded English word would fail once a translation is active.
    /// Comparisons should be made against these fields instead.
    /// </summary>
    public string ON;
    public string OFF;
    public string Auto;
    public string Enabled;
    public string Disabled;
    public string AutoFan;
    /// <summary>
    /// Processor setting labels, from here through PackageC and LakeTiny. Several branches keep
    /// some of these in English, so a label's language is not guaranteed to match the rest of the
    /// screen.
    /// </summary>
    public string HyperThread;
    public string ActiveProc;
    public string LimitCPUID;
    public string ExecuteDisBit;
    public string Virtual;
    public string HWPre;
    public string Adjacent;
    public string CPUAES;
    public string Adaptive;
    public string CState;
    public string C1E;
    public string PackageC;
    public string LakeTiny;
    /// <summary>
    /// The fields from here to CPULimit carry their unit in parentheses inside the text. For
    /// example, "(W)" is watts, "(s)" is seconds and "(A)" is amperes. A caller adding its own unit
    /// would show it twice.
    /// </summary>
    public string LongLimit;
    public string LongMaintain;
    public string ShortLimit;
    public string CPULimit;
    /// <summary>
    /// Progress message shown while a tuning step runs. It is just text; this class does nothing to
    /// track or time the operation.
    /// </summary>
    public string AutoTuning;
    /// <summary>
    /// Voltage group heading followed by individual rail labels. Each label is separate, so the
    /// order they appear on screen is set entirely by the caller.
    /// </summary>
    public string Voltage;
    public string Vcore;
    public string DDRVolt;
    public string CPUVolt;
    public string Temperature;
    /// <summary>
    /// Unit suffix for fan speed. Some branches replace it with a localized abbreviation or a full
    /// phrase, so its width is not fixed.
    /// </summary>
    public string RPM;
    /// <summary>
    /// The last two fields are short headings. The one named System shares its name with the System
    /// namespace; inside this class, a simple reference to that name in expression context means
    /// this string field.
    /// </summary>
    public string CPU;
    public string System;

    /// <summary>
    /// Platform invoke declaration for the Win32 function returning the system default language
    /// identifier, a 16-bit value. It is the system locale's language, not necessarily the current
    /// user's display language. A user with a different personal UI language still gets the strings
    /// picked from the system setting.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll")]
    public static extern short GetSystemDefaultLangID();

    /// <summary>
    /// Fills all fields in two stages: the English defaults first, then the system-language
    /// override. The order matters. If the switch ran first, the English assignments would
    /// overwrite every translation. Stacked case labels with an empty block, such as Korean and
    /// Dutch, rely on the defaults already being present.
    /// </summary>
    public LanguageCenterGreen()
    {
       // English default for the power-cut prompt. The @ prefix keeps the line breaks inside the
       // quotes literally, so this dialog text is three lines long.
       Pro_CutPower = @"The device connected will not be able to work after the power is cut off, 
do you want to cut off the power now?
Cutting off the power with device still connected under ECO Center Pro will affect the system shutdown speed.";


       // English restart prompt, two lines long because of the literal line break inside the
       // verbatim string.
       NeedRestart = @"System restart is needed for this function to work properly, 
do you want to restart your system now?";
       
        // From here the English defaults are ordinary one-line literals, each overwritten only if
        // a language branch assigns it again.
        NotSupport = "The platform does not support this application.";

       // English texts for the restart-needed notice and its two button captions.
       ManagementNeed = "To enable Power Management setting, you need to restart the system.";
       ManagementRestart = "Restart to enable full settings";
       ManagementNoRestart = "Do not restart";

        // English board and component labels. These remain on screen for any language whose branch
        // leaves them alone.
        OperatingSystem = "Operating system";
        MotherboardModel = "Motherboard model";
        MotherboardBIOS = "Motherboard BIOS version";
        GraphicsCardModel = "Graphics card model";
        GraphicsCardBIOS = "Graphics card BIOS version";
        CPUF = "CPU fan";			
        SYSF = "System fan";		
        PCI_Slot = "PCI slot";
        HDD_LED = "HDD LED";
        PowerLED = "Power LED";
        ECO_LED = "ECO button LED";
        LAN_LED = "LAN port LED";
        Audio = "Audio ports";
        HDMI_DVI_DSub = "HDMI / DVI / D-Sub ports";
        LAN_Port = "LAN port";
        ECOPower = "ECO power";
        PowerManagement = "Power management";
        HardwareMonitor = "Hardware monitor";
        ECOMode = "ECO mode";
        LoungeMode = "Lounge mode";
        ServerMode = "Server mode";
        SmartMode = "Smart mode";
        ManualMode = "Manual mode";
        All = "All";
        // English wording for the fan-stop option, kept in lowercase as a descriptive phrase.
        FanStop = "under a certain temperature, fan stop";
        Wakeup = "Enabled power options upon Wakeup";
        Default = "Default";
        Apply = "Apply";

        // English switch-state words. "ON" and "OFF" stay in capitals here and in some translated
        // branches, but not all.
        ON = "ON";
        OFF = "OFF";
        Auto = "Auto";
        Enabled = "Enabled";
        Disabled = "Disanled";
        AutoFan ="AutoFan";

        // English processor-setting labels, the fallback for branches that assign them in English
        // again or do not reach this code.
        HyperThread = "Hyper-threading";
        ActiveProc = "Active processor cores";
        LimitCPUID = "Limit CPUID maximum";
        ExecuteDisBit = "Execute disable bit";
        Virtual = "Intel virtualization tech";
        HWPre = "Hardware prefetcher";
        Adjacent  = "Adjacent cache line prefetch";
        CPUAES = "CPU AES instructions";
        Adaptive = "Intel adaptive thermal monitor";
        CState = "Intel C-State";
        C1E = "C1E support";
        PackageC = "Package C state limit";
        LakeTiny = "LakeTiny feature";
        // English power and current limit labels with their units in parentheses.
        LongLimit = "Long duration power limit(W)";
        LongMaintain = "Long duration maintained(s)";
        ShortLimit = "Short duration power limit(W)";
        CPULimit = "CPU current limit(A)";
        // English progress message for automatic tuning, followed by the voltage, temperature and
        // fan-speed labels.
        AutoTuning = "Auto tuning, Please Wait.";
        Voltage = "Voltage";
        Vcore = "Vcore";
        DDRVolt = "DDR RAM Voltage";
        CPUVolt = "CPU I/O Voltage";
        Temperature = "Temperature";
        RPM = "rpm";
        CPU = "CPU";
        System = "System";


            // Formats the language identifier as uppercase hexadecimal with at least two digits.
            // Leading zeros are not kept beyond that minimum. For example, 0x0404 becomes "404",
            // not "0404", and 0x0C0A becomes "C0A". The case labels are written in exactly this
            // form, so a label with a leading zero or lowercase letters would never match.
            string osLang = GetSystemDefaultLangID().ToString("X2");
            // Matches the full identifier, primary language plus sublanguage. A variant with a
            // different sublanguage gets no case. For example, Swiss German 0x0807 formats as
            // "807" and keeps the English text even though German text exists under "407".
            // Likewise US English "409" has no case and uses the defaults.
            switch (osLang)
            {
                // Traditional Chinese for the identifier 0x0404. This branch replaces the defaults
                // with its own wording, but keeps some technical labels in English.
                case "404": // 繁體中文
                    {
                        // Translated power-cut prompt, three lines like the English one, because
                        // the verbatim literal keeps its line breaks.
                        Pro_CutPower = @"切斷電源後，連接的設備將不能運作。
確定關閉電源?
切斷電源後，仍連接在系統的裝置可能會影響系統關機速度。";


                        NeedRestart = @"系統需要重新啟動，此功能才能正常運作，
確定重新啟動系統?";

                        NotSupport = "本平台不支援此應用程式。";

                        ManagementNeed = "啟用電源管理設定，需要重新啟動系統。";
                        ManagementRestart = "重啟後啟用所有設定";
                        ManagementNoRestart = "不要重啟";


                        OperatingSystem = "操作系統";
                        MotherboardModel = "主機板型號";
                        MotherboardBIOS = "主機板BIOS版本";
                        GraphicsCardModel = "顯示卡型號";
                        // This branch assigns the same English text here as the default does, so
                        // the label stays English under Traditional Chinese.
                        GraphicsCardBIOS = "Graphics card BIOS version";
                        CPUF = "CPU風扇";
                        SYSF = "系統風扇";
                        PCI_Slot = "PCI插槽";
                        HDD_LED = "硬碟LED燈";
                        PowerLED = "電源LED燈";
                        ECO_LED = "ECO按鈕LED燈";
                        LAN_LED = "網路連接埠LED燈";
                        Audio = "音效連接埠";
                        HDMI_DVI_DSub = "HDMI/DVI/D-Sub連接埠";
                        LAN_Port = "網路連接埠";
                        ECOPower = "ECO電源";
                        PowerManagement = "電源管理";
                        HardwareMonitor = "硬體監控";
                        ECOMode = "ECO模式";
                        LoungeMode = "Lounge模式";
                        ServerMode = "Server 模式";
                        SmartMode = "智慧模式";
                        ManualMode = "手動模式";
                        All = "全選";
                        FanStop = "在一定溫度下，風扇停轉";
                        Wakeup = "喚醒時啟用電源選項";
                        Default = "預設值";
                        Apply = "套用";


                        // Single-character switch words. Controls sized for the English text will
                        // show these with extra space.
                        ON = "開";
                        OFF = "關";
                        Auto = "自動";
                        Enabled = "啟用";
                        Disabled = "關閉";
                        AutoFan ="自動調整風扇";

                        // Mixed labels follow: some translated, some assigned the English wording
                        // again. Each one is set independently of the others.
                        HyperThread = "Hyper-Threading超執行序";
                        ActiveProc = "作用的處理器核心數量";
                        LimitCPUID = "Limit CPUID maximum";
                        ExecuteDisBit = "Execute Disable Bit";
                        Virtual = "Intel 虛擬化技術";
                        HWPre = "硬體預取器";
                        Adjacent  = "Adjacent Cache Line Prefetch";
                        CPUAES = "CPU AES指令";
                        Adaptive = "Intel adaptive thermal monitor";
                        CState = "Intel C-State";
                        C1E = "C1E支援";
                        PackageC = "封裝C state限制";
                        LakeTiny = "動態硬碟加速";
                        LongLimit = "Long duration power limit(W)";
                        LongMaintain = "Long duration maintained(s)";
                        ShortLimit = "Short duration power limit(W)";
                        CPULimit = "CPU電流限制";
                        AutoTuning = "自動調節，請稍候。";
                        Voltage = "電壓";
                        Vcore = "CPU核心電壓";
                        DDRVolt = "DDR RAM電壓";
                        CPUVolt = "CPU I/O電壓";
                        Temperature = "溫度";
                        RPM = "轉速";
                        CPU = "CPU";
                        System = "系統";

                        // Ends the branch so control leaves the switch. C# does not allow falling
                        // through from a non-empty case block into the next case.
                        break;
                    }
                // German for the identifier 0x0407.
                case "407": // 德语
                    {
                        // The German power-cut prompt is two lines. The third English sentence has
                        // no counterpart here, so the German dialog is shorter.
                        Pro_CutPower = @"Das angeschlossene Gerät funktioniert nach dem abschalten der Spannungsversorgung nicht mehr. 
Wollen Sie die Spannungsversorgung abschalten?";


                        NeedRestart = @"Damit diese Funktion richtig arbeitet ist ein Neustart erforderlich. 
Neustart durchführen?";

                        NotSupport = "Das System wird nicht von diesem Programm unterstützt.";

                        ManagementNeed = "Um die Einstellungen zu aktivieren ist ein Neustart des Systems erforderlich.";
                        ManagementRestart = "Neustarten";
                        ManagementNoRestart = "Nicht neustarten";

                        OperatingSystem = "Betriebssystem";
                        MotherboardModel = "Motherboard Modell";
                        MotherboardBIOS = "Motherboard BIOS";
                        GraphicsCardModel = "Grafikkartenmodell";
                        GraphicsCardBIOS = "Graphics card BIOS version";
                        CPUF = "CPU Lüfter";
                        SYSF = "System Lüfter";
                        PCI_Slot = "PCI Steckplatz";
                        HDD_LED = "Festplatten LED";
                        PowerLED = "Einschalt LED";
                        ECO_LED = "ECO Taste LED";
                        LAN_LED = "LAN Anschluss LED";
                        Audio = "Audio Anschlüsse";
                        HDMI_DVI_DSub = "HDMI/DVI/VGA Anschlüsse";
                        LAN_Port = "LAN Anschlüsse";
                        ECOPower = "ECO Leistung";
                        PowerManagement = "Leistungskontrolle";
                        HardwareMonitor = "Hardware Monitor";
                        ECOMode = "ECO Modus";
                        LoungeMode = "Entspannungsmodus";
                        ServerMode = "Servermodus";
                        SmartMode = "Smart Modus";
                        ManualMode = "Manueller Modus";
                        All = "Alle";
                        // German labels for the fan and wakeup options, assigned in the same order
                        // as the English defaults.
                        FanStop = "Bei sichern Temperaturen Lüfter anhalten";
                        Wakeup = "Leitungsoptionen während des Aufwachens aktivieren";
                        Default = "Standard";
                        Apply = "Übernehmen";


                        ON = "Ein";
                        OFF = "Aus";
                        Auto = "Auto";
                        Enabled = "Aktiviert";
                        Disabled = "Deaktiviert";
                        AutoFan ="Autom. Lüfter Steuerung";

                        HyperThread = "Hyper-Threading";
                        ActiveProc = "Aktive Prozessorkerne";
                        LimitCPUID = "CPUID Maximum Limit";
                        ExecuteDisBit = "Execute Disable Bit";
                        Virtual = "Intel Visualisiertungstechnik";
                        HWPre = "Hardware prefetcher";
                        Adjacent  = "Adjacent Cache Line prefetch";
                        CPUAES = "CPU AES instructions";
                        Adaptive = "Intel adaptive thermal monitor";
                        CState = "Intel C-State";
                        C1E = "C1E Unterstützung";
                        PackageC = "Package C state Limit";
                        LakeTiny = "LakeTiny Eigenschaft";
                        LongLimit = "Langzeit Leistungslimit (W)";
                        LongMaintain = "Langzeit Erhaltung (s)";
                        ShortLimit = "Kurzzeit Leistungslimit (W)";
                        CPULimit = "Aktuelles CPU Limit (A)";
                        AutoTuning = "Autom. Abstimmung. Bitte warten.";
                        Voltage = "Spannung";
                        Vcore = "Vcore";
                        DDRVolt = "DDR RAM Spannung";
                        CPUVolt = "CPU I/O Spannung";
                        Temperature = "Temperatur";
                        // The fan-speed unit uses the German abbreviation instead of "rpm".
                        RPM = "UPM";
                        CPU = "CPU";
                        System = "System";

                        break;
                    }
                // French for the identifier 0x040C.
                case "40C": // 法语
                    {
                        // Three-line French prompt, matching the English structure line for line.
                        Pro_CutPower = @"Le périphérique connecté ne sera pas en mesure de fonctionner une fois l'alimentation coupée.
Voulez vous tout de même couper l'alimentation maintenant ?
Couper l'alimentation d'un dispositif toujours connecté sous ECO Center Pro aura une incidence sur le temps d'arrêts de votre système.";


                        NeedRestart = @"Le redémarrage du système est nécessaire pour le bon fonctionnement de cette fonction
Voulez vous redémarrer votre système maintenant?";

                        NotSupport = "Cette plateforme ne supporte pas cette application.";

                        ManagementNeed = "Pour permettre le réglage de la Gestion d'Alimentation, vous devez redémarrer votre système.";
                        ManagementRestart = "Redémarrez pour activer les paramètres complets";
                        ManagementNoRestart = "Ne pas redémarrer.";

                        OperatingSystem = "Système d'exploitation";
                        MotherboardModel = "Model de carte mère";
                        MotherboardBIOS = "Bios de la carte mère";
                        GraphicsCardModel = "Model de la carte graphique";
                        GraphicsCardBIOS = "Graphics card BIOS version";
                        CPUF = "Ventilateur Processeur";
                        SYSF = "Ventilateur Système";
                        PCI_Slot = "Port PCI";
                        HDD_LED = "DEL HDD";
                        PowerLED = "DEL Alimentation";
                        ECO_LED = "DEL Bouton ECO";
                        LAN_LED = "DEL Port LAN";
                        Audio = "Ports Audio";
                        HDMI_DVI_DSub = "Port HDMI/DVI/VGA";
                        LAN_Port = "Port Land";
                        ECOPower = "ECO Alimentation";
                        PowerManagement = "Gestion de l'alimentation";
                        HardwareMonitor = "Monitoring hardware";
                        ECOMode = "Mode ECO";
                        LoungeMode = "Mode Salon";
                        ServerMode = "Mode Serveur";
                        SmartMode = "Mode Intelligent";
                        ManualMode = "Mode Manuel";
                        All = "Tous";
                        FanStop = "Arrêt du ventilateur en dessous d'une certaine température";
                        Wakeup = "Activé les options de Réveil";
                        Default = "Défaut";
                        Apply = "Appliquer";

                        // Switch words in mixed case, unlike the capitalized English defaults.
                        ON = "On";
                        OFF = "Off";
                        Auto = "Auto";
                        Enabled = "Activé";
                        Disabled = "Désactivé";
                        AutoFan ="Ventilateur Automatique";

                        HyperThread = "Hyper-threading";
                        ActiveProc = "Cores processeurs Actif";
                        LimitCPUID = "Limite Maximum du CPUID";
                        ExecuteDisBit = "Execute disable bit";
                        Virtual = "Virtualisation Intel Tech";
                        HWPre = "Hardware prefetcher";
                        Adjacent  = "Adjacent cache line prefetch";
                        CPUAES = "Instructions processeur AES";
                        Adaptive = "Moniteur thermique adaptable Intel";
                        CState = "Intel C-State";
                        C1E = "support C1E";
                        PackageC = "Limite de l'Etat Package C";
                        LakeTiny = "Option LakeRiny";
                        LongLimit = "Niveau maximal de la limitation d'alimentation (W)";
                        LongMaintain = "Temps maximal de la limitation d'alimentation (s)";
                        ShortLimit = "Niveau minimal de la limitation d'alimentation (W)";
                        CPULimit = "Limite de courant processeur (A)";
                        AutoTuning = "Réglage automatique, veuillez patienter";
                        Voltage = "Tension";
                        Vcore = "Vcore";
                        DDRVolt = "Tension DDR RAM";
                        CPUVolt = "Tension CPU I/O";
                        Temperature = "Température";
                        RPM = "Tr/m";
                        // The CPU heading is translated here, while most other branches keep
                        // "CPU".
                        CPU = "Processeur";
                        System = "Système";

                        break;
                    }
                // Italian for the identifier 0x0410.
                case "410": // 意大利
                    {
                        // Three-line Italian prompt. The trailing space after the comma on the
                        // first two lines is part of the string.
                        Pro_CutPower = @"Il dispositivo connesso non sarà in grado operare una volta che l'alimentazione sarà interrotta, 
vuoi interrompere l'amlimentazione ora? 
Interrompere l'alimentazione con il dispositivo ancora connesso in Eco Center Pro influenzerà la velocità del sistema.";


                        NeedRestart = @"Il riavvio del sistema è necessario perché questa funzione lavori correttamente, 
Vuoi riavviare il sistema ora?";

                        NotSupport = "La piattaforma non supporta questa applicazione.";

                        ManagementNeed = "Per abilitare l'impostazione Power Management, è necessario riavviare il sistema.";
                        ManagementRestart = "Riavviare per abilitare tutte le impostazioni";
                        ManagementNoRestart = "Non riavviare";


                        OperatingSystem = "Sistema Operativo";
                        MotherboardModel = "Modello Scheda Madre";
                        MotherboardBIOS = "BIOS Scheda Madre";
                        GraphicsCardModel = "Modello Scheda Video";
                        GraphicsCardBIOS = "Graphics card BIOS version";
                        CPUF = "Ventola CPU";
                        SYSF = "Ventola Sistema";
                        PCI_Slot = "Slot PCI";
                        HDD_LED = "LED HDD";
                        PowerLED = "LED Alimentazione";
                        ECO_LED = "LED Bottone ECO";
                        LAN_LED = "LED porta Lan";
                        Audio = "Porte audio";
                        HDMI_DVI_DSub = "Porte HDMI/DVI/D-Sub";
                        LAN_Port = "Porta LAN";
                        ECOPower = "Alimentazione ECO";
                        PowerManagement = "Gestione Alimentazione";
                        HardwareMonitor = "Hardware Monitor";
                        // The three mode names are assigned the English wording in this branch, so
                        // they look the same as the defaults.
                        ECOMode = "ECO mode";
                        LoungeMode = "Lounge mode";
                        ServerMode = "Server mode";
                        SmartMode = "Modo Smart";
                        ManualMode = "Modo Manuale";
                        All = "Tutto";
                        FanStop = "Sotto una certa temperatura, ventola in stop";
                        Wakeup = "Abilita opzioni power all'accensione";
                        Default = "Default";
                        Apply = "Applica";


                        ON = "ON";
                        OFF = "OFF";
                        Auto = "Auto";
                        Enabled = "Abilitato";
                        Disabled = "Disabilitato";
                        AutoFan ="Ventola Auto";

                        HyperThread = "Hyper-threading";
                        ActiveProc = "Core Attivi";
                        LimitCPUID = "Limite massimo CPUID";
                        ExecuteDisBit = "Esegui Disabilita Bit";
                        Virtual = "Intel virtualization tech";
                        HWPre = "Hardware prefetcher";
                        Adjacent  = "Adjacent cache line prefetch";
                        CPUAES = "Istruzioni AES CPU";
                        Adaptive = "Intel adaptive thermal monitor";
                        CState = "Intel C-State";
                        C1E = "Supporto C1E";
                        PackageC = "Stato limite paccheto C";
                        LakeTiny = "LakeTiny feature";
                        LongLimit = "Limite di potenza Lunga Durata (W)";
                        LongMaintain = "Lunga durata mantenuta (s)";
                        ShortLimit = "Limite di potenza Breve durata (W)";
                        CPULimit = "Limite corrente CPU";
                        AutoTuning = "Auto Tuning, preghiamo di attendere.";
                        Voltage = "Voltaggio";
                        Vcore = "Vcore";
                        DDRVolt = "Voltaggio RAM DDR";
                        CPUVolt = "Voltaggio I/O CPU";
                        Temperature = "Temperatura";
                        RPM = "rpm";
                        CPU = "CPU";
                        System = "Sistema";

                        break;
                    }
                // Japanese for the identifier 0x0411.
                case "411": // 日文
                    {
                        // Three-line Japanese prompt. The blank lines after it lie outside the
                        // literal and do not affect the text.
                        Pro_CutPower = @"電力が切断された後、接続されたデバイスは動作しません。
今電力を切断しますか？
ECO Center Proのもとでまだ接続されているデバイスの電力を切断すると、シャットダウンの速度に影響を及ぼします。";



                        NeedRestart = @"この機能を適切に動作させるにはPCの再起動が必要です。
今再起動させますか？";

                        NotSupport = "このアプリケーションは今お使いのマザーボードでは動作しません。";

                        ManagementNeed = "パワーマネジメントの設定を有効にするためにはPCの再起動が必要です。";
                        ManagementRestart = "全ての設定を有効にするために再起動する";
                        ManagementNoRestart = "今は再起動しない";


                        OperatingSystem = "オペレーティングシステム";
                        MotherboardModel = "マザーボードのモデル名";
                        MotherboardBIOS = "マザーボードのBIOS";
                        GraphicsCardModel = "グラフィックカードのモデル名";
                        GraphicsCardBIOS = "Graphics card BIOS version";
                        CPUF = "CPUファン";
                        SYSF = "システムファン";
                        PCI_Slot = "PCIスロット";
                        HDD_LED = "HDD LED";
                        PowerLED = "Power LED";
                        ECO_LED = "ECOボタン LED";
                        LAN_LED = "LANポート LED";
                        Audio = "オーディオポート";
                        HDMI_DVI_DSub = "HDMI/DVI/D-Subポート";
                        LAN_Port = "LANポート";
                        ECOPower = "エコパワー";
                        PowerManagement = "パワーマネジメント";
                        HardwareMonitor = "ハードウェアモニタ";
                        ECOMode = "エコモード";
                        LoungeMode = "ラウンジモード";
                        ServerMode = "サーバーモード";
                        SmartMode = "スマートモード";
                        ManualMode = "マニュアルモード";
                        All = "全て";
                        FanStop = "一定の温度以下でファン停止";
                        Wakeup = "ウェイクアップ時に電力オプションを有効化";
                        Default = "初期設定値に戻す";
                        Apply = "適用";


                        ON = "オン";
                        OFF = "オフ";
                        Auto = "自動";
                        Enabled = "有効";
                        Disabled = "無効";
                        AutoFan ="オートファン";

                        // From here to CPULimit, this branch assigns the English processor and
                        // power labels again, so these rows appear in English under Japanese.
                        HyperThread = "Hyper-threading";
                        ActiveProc = "Active processor cores";
                        LimitCPUID = "Limit CPUID maximum";
                        ExecuteDisBit = "Execute disable bit";
                        Virtual = "Intel virtualization tech";
                        HWPre = "Hardware prefetcher";
                        Adjacent  = "Adjacent cache line prefetch";
                        CPUAES = "CPU AES instructions";
                        Adaptive = "Intel adaptive thermal monitor";
                        CState = "Intel C-State";
                        C1E = "C1E support";
                        PackageC = "Package C state limit";
                        LakeTiny = "LakeTiny feature";
                        LongLimit = "Long duration power limit(W)";
                        LongMaintain = "Long duration maintained(s)";
                        ShortLimit = "Short duration power limit(W)";
                        CPULimit = "CPU current limit(A)";
                        // The tuning message and the voltage and temperature labels are back in
                        // Japanese.
                        AutoTuning = "自動調整中です。お待ちください。";
                        Voltage = "電圧";
                        Vcore = "Vcore";
                        DDRVolt = "DDR RAM 電圧";
                        CPUVolt = "CPU I/O 電圧";
                        Temperature = "温度";
                        RPM = "rpm";
                        CPU = "CPU";
                        System = "システム";

                        break;
                    }
                // Korean (0x0412) and Dutch (0x0413) are stacked labels sharing one block. C#
                // permits this because the first label has no statements of its own.
                case "412": // 韩语
                case "413": // 荷兰
                    {
                        // The shared block only breaks out of the switch. Nothing is reassigned,
                        // so Korean and Dutch systems see the English defaults in full.
                        break;
                    }
                // Polish for the identifier 0x0415.
                case "415": // 波兰
                    {
                        // Three-line Polish prompt with trailing spaces before its line breaks,
                        // which become part of the dialog text.
                        Pro_CutPower = @"Urządzenie podłączone nie będzie działać po odłaczeniu zasilania, 
czy chcesz odłączyć zasilanie teraz? 
Odcięcie zasilania urządzenia podłączonego pod ECO Center wpłynie na prędkość zamykania systemu.";


                        NeedRestart = @"Aby funkcja działała poprawnie należy zrestartować system. 
Czy chcesz zrestartować system teraz?";

                        NotSupport = "Platforma nie obsługuje tej aplikacji.";

                        ManagementNeed = "Aby włączyć ustawienie Power Management, należy ponownie uruchomić system.";
                        ManagementRestart = "Uruchom ponownie";
                        ManagementNoRestart = "Nie uruchamiaj ponownie";

                        OperatingSystem = "System operacyjny";
                        MotherboardModel = "Model płyty głównej";
                        MotherboardBIOS = "BIOS płyty głównej";
                        GraphicsCardModel = "Model karty graficznej";
                        GraphicsCardBIOS = "Graphics card BIOS version";
                        CPUF = "Wentylator na CPU";
                        SYSF = "Wentylator systemowy";
                        PCI_Slot = "Slot PCI";
                        HDD_LED = "HDD LED";
                        PowerLED = "Power LED";
                        ECO_LED = "Przycisk ECO LED";
                        LAN_LED = "LAN port LED";
                        Audio = "Porty audio";
                        HDMI_DVI_DSub = "Porty HDMI/DVI/D-Sub";
                        LAN_Port = "Port LAN";
                        ECOPower = "ECO moc";
                        PowerManagement = "Zarządzanie energią";
                        HardwareMonitor = "Monitor sprzetowy";
                        ECOMode = "Tryb ECO";
                        LoungeMode = "Tryb Lounge ";
                        ServerMode = "Tryb serwerowy";
                        SmartMode = "Tryb automatyczny";
                        ManualMode = "Tryb ręczny";
                        All = "Wszystko";
                        FanStop = "Zatrzymaj wentylator dla ustalonej temperatury";
                        Wakeup = "Włączone opcje zasilania upon Wakeup";
                        Default = "Domyślnie";
                        Apply = "Zastosuj";


                        // Polish switch and mode words. Some of these literals end with a space,
                        // which is part of the displayed value.
                        ON = "Włącz ";
                        OFF = "Wyłącz";
                        Auto = "Automatyczny";
                        Enabled = "Włączone";
                        Disabled = "Wyłączone";
                        AutoFan = "Automatyczne zarządzanie wentylatorem";

                        HyperThread = "Hyper-threading";
                        ActiveProc = "Aktywne rdzenie procesora";
                        LimitCPUID = "Maksymalny limit CPUID";
                        ExecuteDisBit = "Execute disable bit";
                        Virtual = "Technologia wirtualizacji Intel";
                        HWPre = "Hardware prefetcher";
                        Adjacent  = "Adjacent cache line prefetch";
                        CPUAES = "Instrukcje CPU AES ";
                        Adaptive = "Intel adaptive thermal monitor";
                        CState = "Intel C-State";
                        C1E = "Wsparcie dla C1E ";
                        PackageC = "Package C state limit";
                        LakeTiny = "Funkcja LakeTiny";
                        LongLimit = "Długotrwałe ograniczenie mocy(W)";
                        LongMaintain = "Długi czas utrzymania(s)";
                        ShortLimit = "Krótkotrwałe ograniczenie mocy(W)";
                        CPULimit = "Ograniczenie prądu CPU(A)";
                        AutoTuning = "Automatyczne strojenie, proszę czekać.";
                        Voltage = "Napięcie";
                        Vcore = "Vcore";
                        DDRVolt = "DDR RAM Napięcie";
                        CPUVolt = "CPU I/O Napięcie";
                        Temperature = "Temperatura";
                        RPM = "rpm";
                        CPU = "CPU";
                        System = "System";

                        break;
                    }
                // Turkish for the identifier 0x041F.
                case "41F": // 土耳其语
                    {
                        // Three-line Turkish prompt. Each line break in the literal becomes a line
                        // break in the dialog.
                        Pro_CutPower = @"Bu cihaz güç kesildikten sonra kullanılamaz. 
Gücü şimdi kesmek istiyor musunuz. 
ECO Center Pro'da halen bağlı olan cihazların gücünü kesmek sistemin kapanma hızını yavaşlatabilir.";


                        NeedRestart = @"Bu fonksiyonun düzgün çalışabilmesi için sistem yeniden başlatılmalıdır, 
sisteminizi şimdi baştan başlatmak ister misiniz?";

                        NotSupport = "Platform bu uygulamayı desteklemiyor.";

                        ManagementNeed = "Güç Yönetimi ayarlarını aktif edebilmek için sistemi yeniden başlatmanız gerekir.";
                        ManagementRestart = "Tüm ayarları açmak için yeniden başlat";
                        ManagementNoRestart = "Yeniden başlatmaktan vazgeç";

                        OperatingSystem = "İşletim Sistemi";
                        MotherboardModel = "Anakart modeli";
                        MotherboardBIOS = "Anakart BIOS";
                        GraphicsCardModel = "Ekran kartı modeli";
                        GraphicsCardBIOS = "Graphics card BIOS version";
                        CPUF = "CPU fanı";
                        SYSF = "Sistem fanı";
                        PCI_Slot = "PCI yuvası";
                        HDD_LED = "HDD LEDi";
                        PowerLED = "Güç LEDi";
                        ECO_LED = "ECO düğme LEDi";
                        LAN_LED = "LAN yuvası LEDi";
                        Audio = "Ses yuvaları";
                        HDMI_DVI_DSub = "HDMI/DVI/D-Sub yuvaları";
                        LAN_Port = "LAN yuvası";
                        ECOPower = "ECO güçü";
                        PowerManagement = "Güç yönetimi";
                        HardwareMonitor = "Donanım bilgisi";
                        ECOMode = "ECO modu";
                        // The lounge mode name here uses a different word than a direct rendering
                        // of the English label. The field is still the same one the caller reads.
                        LoungeMode = "Multimedya modu";
                        ServerMode = "Sunucu modu";
                        SmartMode = "Akıllı mod";
                        ManualMode = "Elle ayar modu";
                        All = "Hepsi";
                        FanStop = "Belli sıcaklığına altında fan durur";
                        Wakeup = "Uykudan uyanma modunda açık güç seçenekleri";
                        Default = "Varsayılan";
                        Apply = "Uygula";


                        ON = "AÇIK";
                        OFF = "KAPALI";
                        Auto = "Otomatik";
                        Enabled = "Devrede";
                        Disabled = "Devre dışı";
                        AutoFan ="Otomatik fan";

                        HyperThread = "Hyper-threading";
                        ActiveProc = "Aktif işlemci çekirdekleri";
                        LimitCPUID = "CPUID maksimumu sınırlka";
                        ExecuteDisBit = "Execute disable bit";
                        Virtual = "Intel sanallaştırma teknolojisi";
                        HWPre = "Hardware prefetcher";
                        Adjacent  = "Adjacent cache line prefetch";
                        CPUAES = "CPU AES komutları";
                        Adaptive = "Intel adaptive thermal monitor";
                        CState = "Intel C-State";
                        C1E = "C1E desteği";
                        PackageC = "Package C state limit";
                        LakeTiny = "LakeTiny özelliği";
                        LongLimit = "Uzun süreli güç limiti (W)";
                        LongMaintain = "Uzun süreli muhafaza (s)";
                        ShortLimit = "Kısa süreli güç limiti (W)";
                        CPULimit = "CPU akım limiti (A)";
                        AutoTuning = "Otomatik ayarlanıyor. Lütfen bekleyin.";
                        Voltage = "Voltaj";
                        Vcore = "Vcore";
                        DDRVolt = "DDR RAM voltajı";
                        CPUVolt = "CPU I/O Voltajı";
                        Temperature = "Sıcaklık";
                        RPM = "RPM";
                        CPU = "CPU";
                        System = "Sistem";

                        break; 
                    }
                // Simplified Chinese for the identifier 0x0804. This is a separate identifier from
                // Traditional Chinese, so the two branches never overlap.
                case "804": // 简体中文
                    {
                        // Three-line Simplified Chinese prompt with the product name inside the
                        // text.
                        Pro_CutPower = @"切断电源后，连接的设备不能工作。
你现在要切断电源？
切断电源后，仍连接在ECO center Pro的设备会影响系统关机速度。";


                        NeedRestart = @"系统需要重新启动此功能才能正常工作，
你想现在重新启动您的系统？";

                        NotSupport = "本平台不支持该应用。";


                        ManagementNeed = "开启电源管理设置，需要重启系统。";
                        ManagementRestart = "重启后所有设置生效 。";
                        ManagementNoRestart = "不重启";


                        OperatingSystem = "操作系统";
                        MotherboardModel = "主板型号";
                        MotherboardBIOS = "主板bios";
                        GraphicsCardModel = "显卡型号";
                        GraphicsCardBIOS = "Graphics card BIOS version";
                        CPUF = "cpu 风扇";
                        SYSF = "系统风扇";
                        PCI_Slot = "PCI插槽";
                        HDD_LED = "硬盘灯";
                        PowerLED = "电源灯";
                        ECO_LED = "ECO 按钮灯";
                        LAN_LED = "网卡接口灯";
                        Audio = "声卡接口";
                        HDMI_DVI_DSub = "HDMI/DVI/D-Sub接口";
                        LAN_Port = "网卡接口";
                        ECOPower = "ECO 电源";
                        PowerManagement = "电源管理";
                        HardwareMonitor = "硬件监视器";
                        ECOMode = "ECO模式";
                        LoungeMode = "休闲模式";
                        ServerMode = "服务模式";
                        SmartMode = "智能模式";
                        ManualMode = "手动模式";
                        All = "全部";
                        FanStop = "在一定温度下，风扇停转";
                        Wakeup = "唤醒时启用电源选项";
                        Default = "默认值";
                        Apply = "应用";


                        ON = "开";
                        OFF = "关";
                        Auto = "自动";
                        Enabled = "开启";
                        Disabled = "关闭";
                        AutoFan ="自动风扇";

                        // Processor labels translated in full here, unlike the Traditional Chinese
                        // branch, which keeps several in English.
                        HyperThread = "超线程";
                        ActiveProc = "激活的处理器核心";
                        LimitCPUID = "最大CPUID限制";
                        ExecuteDisBit = "执行禁止位";
                        Virtual = "Intel 虚拟技术";
                        HWPre = "硬件预读取";
                        Adjacent  = "邻近缓存预读取";
                        CPUAES = "CPU AES指令";
                        Adaptive = "INTEl 自适应温度监控器";
                        CState = "Intel C-状态";
                        C1E = "C1E 支持";
                        PackageC = "封装 C-状态限制";
                        LakeTiny = "动态磁盘加速";
                        LongLimit = "长时间功耗限制（W）";
                        LongMaintain = "长时间TDP维持时间";
                        ShortLimit = "短时间功耗限制（W）";
                        CPULimit = "cpu电流限制";
                        AutoTuning = "自动调节，请等待。";
                        Voltage = "电压";
                        Vcore = "cpu 核心电压";
                        DDRVolt = "内存电压";
                        CPUVolt = "cpu io 电压";
                        Temperature = "温度";
                        RPM = "每分钟转速";
                        // The CPU heading is lowercase in this branch, unlike the uppercase
                        // English default.
                        CPU = "cpu";
                        System = "系统";

                        break;
                    }
                // Spanish for the identifier 0x0C0A. Other Spanish identifiers, such as 0x040A,
                // format as "40A", match no case and use English.
                case "C0A": // 西班牙语
                    {
                        // Two-line Spanish prompt without the third sentence the English default
                        // has.
                        Pro_CutPower = @"El dispositivo conectado no podrá trabajar una vez se corte la alimentación, 
está seguro de desconectarlo ahora?";


                        // Two-line Spanish restart prompt. The next assignment follows with no
                        // blank line, but the literal ends at its closing quote, so nothing is
                        // added.
                        NeedRestart = @"Reinicio del sistema requerido para poder funcionar correctamente, 
quiere reiniciar el sistema ahora?";
                        NotSupport = "La plataforma no soporta esta aplicación.";

                        ManagementNeed = "Para habilitar la función Power Management, necesita reiniciar el sistema.";
                        ManagementRestart = "Reiniciar para habilitar todos los ajustes";
                        ManagementNoRestart = "No reniciar";

                        OperatingSystem = "Sistema operativo";
                        MotherboardModel = "Modelo de placa base";
                        MotherboardBIOS = "BIOS de placa base";
                        GraphicsCardModel = "Modelo de tarjeta gráfica";
                        GraphicsCardBIOS = "Graphics card BIOS version";
                        CPUF = "CPU fan";
                        SYSF = "Ventilador del sistema";
                        PCI_Slot = "Slot PCI";
                        HDD_LED = "HDD LED";
                        PowerLED = "Power LED";
                        ECO_LED = "LED Botón ECO ";
                        LAN_LED = "LED Puerto LAN";
                        Audio = "Puertos de Audio";
                        HDMI_DVI_DSub = "Puertos HDMI/DVI/D-Sub";
                        LAN_Port = "Puerto LAN";
                        ECOPower = "ECO power";
                        PowerManagement = "Control energético";
                        HardwareMonitor = "Hardware monitor";
                        ECOMode = "Modo ECO";
                        LoungeMode = "Modo entretenimiento";
                        ServerMode = "Modo servidor";
                        SmartMode = "Modo Inteligente";
                        ManualMode = "Modo Manual";
                        All = "Todo";
                        FanStop = "bajo cierta temperatura, parar el ventilador";
                        Wakeup = "Opciones de energía habilitadas sobre inicio de sesión";
                        Default = "Por Defecto";
                        Apply = "Aplicar";


                        ON = "ON";
                        OFF = "OFF";
                        Auto = "Auto";
                        Enabled = "Habilitado";
                        Disabled = "Deshabilitado";
                        AutoFan ="AutoFan";

                        HyperThread = "Hyper-threading";
                        ActiveProc = "Núcleos del procesador activos";
                        LimitCPUID = "Máximo límite CPUID";
                        ExecuteDisBit = "Execute disable bit";
                        Virtual = "Tecnología de Virtualización Intel";
                        HWPre = "Hardware prefetcher";
                        Adjacent  = "Adjacent cache line prefetch";
                        CPUAES = "Instrucciones CPU AES";
                        Adaptive = "Intel adaptive thermal monitor";
                        CState = "Intel C-State";
                        C1E = "C1E support";
                        PackageC = "Package C state limit";
                        LakeTiny = "Función LakeTiny";
                        LongLimit = "Límite de potencia de larga duración (W)";
                        LongMaintain = "Larga duración mantenida(s)";
                        ShortLimit = "Límite de potencia de corta duración (W)";
                        CPULimit = "Límite Corriente CPU (A)";
                        AutoTuning = "Autoajuste, Por Favor Espere.";
                        Voltage = "Voltaje";
                        Vcore = "Vcore";
                        DDRVolt = "Voltaje DDR RAM";
                        CPUVolt = "Voltaje CPU I/O";
                        Temperature = "Temperatura";
                        RPM = "rpm";
                        CPU = "CPU";
                        System = "Sistema";
                        // Last branch. An identifier matching none of the cases skips the switch
                        // body entirely and leaves the English defaults.
                        break;
                    }
            }
    }
  }
}
