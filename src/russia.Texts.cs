/*
 * Holds the per-instance state and the display text for a Windows Forms window named russia, and
 * its constructor builds the form's controls. Device defaults are plain fields: the `class_device`
 * object, a 54000-point limit, and flags that start as a multi-use, temperature-type device. Most
 * fields are four-element string arrays, one per interface text, laid out as English, Russian,
 * Chinese, French. That is the same order as the four language titles declared near the end.
 * Certificate defaults and a few working strings follow, and every member is set at construction,
 * before `InitializeComponent` runs.
 */
using System;
using System.Windows.Forms;

namespace datalogger
{
    public partial class russia : Form
    {
        /// <summary>
        /// Built once per form instance with the argument "russian"; being private, it is reachable
        /// only from code in this partial class.
        /// </summary>
        private class_device deviceClass = new class_device("russian");
       
        /// <summary>
        /// 最大记录点数
        /// </summary>
        private ushort device_maxPoints = 54000;
        /// <summary>
        /// 是否是多次设备
        /// </summary>
        public bool device_isMulti = true;
        /// <summary>
        /// 是否是温度型设备
        /// </summary>
        public bool deviceType_isT = true;

        /// <summary>
        /// Starts true, like `deviceType_isT` above, but is a separate field, so setting one leaves
        /// the other unchanged.
        /// </summary>
        public bool facDeviceType_isT = true;
        /// <summary>
        /// Empty until assigned elsewhere, so any code reading it first gets a zero-length string,
        /// not null.
        /// </summary>
        public string fac_csvStr = "";
        /// <summary>
        /// Empty string default; it holds text, not a `DateTime`, so any start-time value stored
        /// here has to be parsed before use.
        /// </summary>
        public string config_startByTime_str = "";
        /// <summary>
        /// A new `USB.usb` object is created for each form instance, so two open russia forms never
        /// share this field.
        /// </summary>
        USB.usb usb_classNew = new USB.usb();

        /// <summary>
        /// Starts empty, so hardware-status tooltip text is absent until something assigns it.
        /// </summary>
        public string tips_button_hardwareStatus = "";


        /// <summary>
        /// Each text array has four slots in the order English, Russian, Chinese, French, matching
        /// `lan_language_e`, `_r`, `_cn` and `_f` declared below. Picking a language means picking
        /// the same index in every array. The Russian slot is an empty string here and in most
        /// arrays.
        /// </summary>
        public string[] a_lan_deviceType_T = { "Temp", "", "温度", "Temp" };
/// <summary>
/// Temperature-and-humidity counterpart of the array above, with the same slot order and an empty
/// Russian slot.
/// </summary>
public string[] a_lan_deviceType_H = { "Temp & Hum", "", "温湿度", "Temp & Hum" };
/// <summary>
/// Multi and Single form a pair that fits the `device_isMulti` flag. The French slot of the Single
/// text reads "Unique", not a literal translation.
/// </summary>
public string[] a_lan_deviceType_Multi = { "Multi", "", "多次", "Multi" };
/// <summary>
/// French uses "Unique" for Single, the same word `a_lan_alarmTypeSingle` uses below.
/// </summary>
public string[] a_lan_deviceType_Single = { "Single", "", "单次", "Unique" };
// Alarm
public string[] a_lan_alarmX = { "ALARM", "", "报警", "ALARME" };
/// <summary>
/// OK is the counterpart of `a_lan_alarmX`, and the French slot keeps "OK" unchanged.
/// </summary>
public string[] a_lan_alarmOK = { "OK", "", "正常", "OK" };
/// <summary>
/// The alarm-type pair here is worded Single/Cumulation. `a_lan_alarmType_sin` and
/// `a_lan_alarmType_cum` further down hold a second, differently worded pair with Russian text
/// filled in.
/// </summary>
public string[] a_lan_alarmTypeSingle = { "Single", "", "连续", "Unique" };
/// <summary>
/// Cumulative counterpart of the Single alarm type above.
/// </summary>
public string[] a_lan_alarmTypeCumulation = { "Cumulation", "", "累计", "Cumulée" };
// notice
public string[] a_lan_notice_connected = { "Notice: device connected!", "", "通知: 设备已连接!", "Info : appareil connecté !" };
/// <summary>
/// Counterpart of the connected notice; both begin with the "Notice:" prefix in English.
/// </summary>
public string[] a_lan_notice_noDevice = { "Notice: no device!", "", "通知: 未发现设备!", "Info : aucun Enregistreur!" };

/// <summary>
/// Warnings start with "Warning:" and notices with "Notice:", so the two hardware-check results can
/// be told apart by their prefix.
/// </summary>
public string[] a_lan_notice_hardwareCheckError = { "Warning: hardware check error!", "", "警告: 硬件设备校验出现异常!", "Avertissement : erreur de vérification du matériel !" };
public string[] a_lan_notice_hardwareCheckOk = { "Notice: hardware check ok!", "", "通知: 硬件设备校验正常!", "Info : vérification du matériel réussie !" };

/// <summary>
/// Communication-failure text, kept separate from the hardware-check error message.
/// </summary>
public string[] a_lan_notice_deviceCommunicateError = { "Warning: device communication abnormality!", "", "警告: 设备通讯异常!", "Avertissement : anomalie de communication avec l'appareil !" };

/// <summary>
/// Progress texts end with an ellipsis to show an operation still in progress, unlike the success
/// texts further down.
/// </summary>
public string[] a_lan_notice_waitForConfig = { "Notice: Waiting for configuration…", "", "通知: 配置中,请稍后......", "Info : en attente de configuration…" };

/// <summary>
/// Flash-erase progress text; its completed counterpart is `a_lan_notice_EraseOK`.
/// </summary>
public string[] a_lan_notice_eraseFlash = { "Notice: device flash erasing…", "", "通知: 存储器擦擦除中......", "Info : effacement de la mémoire flash…" };
/// <summary>
/// Like the other writing texts below, this names one kind of data being written to the device.
/// </summary>
public string[] a_lan_notice_logoWriting = { "Notice: logo file writing...", "", "通知: logo文件写入中......", "Info : écriture du fichier logo…" };
/// <summary>
/// Customer-message write progress text, same pattern as the logo line above.
/// </summary>
public string[] a_lan_notice_customerMsgWriting = { "Notice: customer message writing...", "", "通知: 用户信息写入中......", "Info : écriture du message client…" };
/// <summary>
/// Trip-information write progress text.
/// </summary>
public string[] a_lan_notice_tripMsgWriting = { "Notice: trip information writing...", "", "通知: 追溯信息写入中......", "Info : écriture des informations de trajet…" };
/// <summary>
/// COC progress text; the Chinese slot spells it out as a calibration certificate.
/// </summary>
public string[] a_lan_notice_cocWriting = { "Notice: coc writing...", "", "通知: 校准证书写入中......", "Info : écriture du COC…" };
/// <summary>
/// Configuration write progress text; the result texts are `a_lan_notice_configSuccess` and
/// `a_lan_notice_configFail`.
/// </summary>
public string[] a_lan_notice_configWriting = { "Notice: config message writing...", "", "通知: 配置信息写入中......", "Info : écriture du message de configuration…" };

/// <summary>
/// Completion text for the erase progress message above.
/// </summary>
public string[] a_lan_notice_EraseOK = { "Notice: erase successful.", "", "通知: 擦除完成", "Info : effacement réussi." };
/// <summary>
/// Success text for reading configuration back from a device, separate from writing it.
/// </summary>
public string[] a_lan_notice_getConfigSuccess = { "Notice: get config successfully!", "", "通知: 成功获取配置信息!", "Info : configuration récupérée avec succès !" };

/// <summary>
/// Success/failure pair for a configuration write. The failure text uses the warning wording in
/// every language.
/// </summary>
public string[] a_lan_notice_configSuccess = { "Notice: config successfully!", "", "通知: 配置成功!", "Info : configuration réussie !" };
/// <summary>
/// Failure counterpart of `a_lan_notice_configSuccess`.
/// </summary>
public string[] a_lan_notice_configFail = { "Waring: config failed!", "", "警告: 配置失败!", "Avertissement : échec de la configuration !" };
/// <summary>
/// Success text for reading general device information.
/// </summary>
public string[] a_lan_notice_getDeviceMsgSuccess = { "Notice: information read successfully!", "", "通知: 获取设备信息成功!", "Info : lecture des informations réussie !" };

/// <summary>
/// The 54000 in every language matches the `device_maxPoints` default. That field is a ushort,
/// which holds up to 65535, so 54000 fits with room to spare. If the field changes, this text does
/// not update by itself.
/// </summary>
public string[] a_lan_notice_moreThanMaxPoints = { "Warning: exceeded the maximum points,temperature (54000),temperature and humidity (54000)!", "", "警告: 超过最大记录点数，温度(54000)，温湿度(54000)!", "Avertissement : nombre de points dépassé, température (54000), température et humidité (54000) !" };
/// <summary>
/// Covers both the log interval and the stop-after cycle with one message.
/// </summary>
public string[] a_lan_notice_IntervalCycleError = { "Warning: record interval or cycle error!", "", "警告: 记录间隔或记录周期错误!", "Avertissement : erreur d'intervalle ou de cycle d’enregistrement !" };
/// <summary>
/// The 32K logo limit exists here only as text; any size check must use the same number for the
/// message to stay accurate.
/// </summary>
public string[] a_lan_notice_logoMoreThanMax = { "Warning: logo file exceeds the limit, maximum not exceeding 32k!", "", "警告: logo文件超过最大限制，最大不超过32K!", "Avertissement : le fichier logo dépasse la limite, 32 Ko maximum !" };
/// <summary>
/// Generic parameter error, used apart from the more specific ID and password errors below.
/// </summary>
public string[] a_lan_notice_paramError = { "Warning:  param error!", "", "警告: 参数错误!", "Avertissement : erreur de paramètre !" };
/// <summary>
/// Generic device-ID error, distinct from the prefix-format error on the next line.
/// </summary>
public string[] a_lan_notice_deviceIdError = { "Warning:  device ID error!", "", "警告: 序列号错误!", "Avertissement : erreur d'identifiant de l'appareil !" };
/// <summary>
/// Refers specifically to the first two letters of the serial number.
/// </summary>
public string[] a_lan_notice_deviceIdFormatError = { "Warning: the first two letters of the serial number is incorrect!", "", "警告: 序列号前两个字母格式不对!", "Avertissement : les deux premières lettres du numéro de série sont incorrectes !" };

/// <summary>
/// Device-password error text; the password label below says six digits.
/// </summary>
public string[] a_lan_notice_devicepasswordError = { "Warning:  device password error!", "", "警告: 设备密码错误!", "Avertissement : erreur de mot de passe de l'appareil !" };
/// <summary>
/// COC limit is 64K, twice the 32K logo limit stated above.
/// </summary>
public string[] a_lan_notice_cocMoreThanMax = { "Warning: coc file exceeds the limit, maximum not exceeding 64k!", "", "警告: coc文件超过最大限制，最大不超过64K!", "Avertissement : le fichier COC dépasse la limite, 64 Ko maximum !" };
/// <summary>
/// One message covers a bad COC date, temperature or humidity.
/// </summary>
public string[] a_lan_notice_cocdateOrTempOrHumError = { "Warning: coc date or temp or hum error!", "", "警告: 校准证书时间或温湿度错误!", "Avertissement : erreur de date, température ou humidité dans le COC !" };
/// <summary>
/// One of two picture-file errors for the COC; this one is for the chapter image.
/// </summary>
public string[] a_lan_notice_cocNoChapterPicture = { "Warning: coc no chapter picture file!", "", "警告: 校准章图片文件缺失!", "Avertissement : fichier image de chapitre manquant dans le COC !" };
/// <summary>
/// Companion to the chapter-picture error, for the calibrator image.
/// </summary>
public string[] a_lan_notice_cocNoCalibratorPicture = { "Warning: coc no calibrator picture file!", "", "警告: 校准员图片文件缺失!", "Avertissement : fichier image de l’étalonneur manquant dans le COC !" };
/// <summary>
/// General COC file error, used apart from the size and picture cases.
/// </summary>
public string[] a_lan_notice_cocFileError = { "Warning: coc file error!", "", "警告: 校准文件错误!", "Avertissement : erreur de fichier COC !" };

/// <summary>
/// MAC address error text, related to the FAC MAC and Set mac labels below.
/// </summary>
public string[] a_lan_notice_macError = { "Warning: MAC address error!", "", "警告: MAC地址错误!", "Avertissement : erreur d'adresse MAC !" };

/// <summary>
/// The save-failure text tells the user to close the file, which implies a write failure when the
/// preset file is held open.
/// </summary>
public string[] a_lan_notice_presetSaveFail = { "Warning: Save presets fail!Please ensure the file is not opened!", "", "警告: 数据保存失败!请确保文件未被打开!", "Avertissement : échec de l’enregistrement des préréglages ! Veuillez vous assurer que le fichier n’est pas ouvert !" };
/// <summary>
/// Load-failure counterpart of the preset save warning.
/// </summary>
public string[] a_lan_notice_presetGetFail = { "Warning: Load presets fail!", "", "警告: 数据获取失败!", "Avertissement : échec du chargement des préréglages !" };
/// <summary>
/// Shown when the logo file path does not resolve to an existing file.
/// </summary>
public string[] a_lan_notice_logoPathError = { "Warning: Logo file was not found!", "", "警告: 未找到指定Logo文件!", "Avertissement : fichier logo introuvable !" };


/// <summary>
/// Start-by-time check text: a scheduled start earlier than the current time is reported as a
/// warning.
/// </summary>
public string[] a_lan_notice_timerStartBeforeError = { "Warning: The start time is earlier than the current time!", "", "警告: 定时启动时间早于当前时间!", "Avertissement : l'heure de démarrage est antérieure à l'heure actuelle !" };

/// <summary>
/// Success counterpart of the preset save warning; the English text ends with two exclamation
/// marks.
/// </summary>
public string[] a_lan_notice_presetSaveSuccess = { "Notice: Save presets success!!", "", "通知: 保存成功!", "Info : préréglages enregistrés avec succès !" };
/// <summary>
/// Load success counterpart of `a_lan_notice_presetGetFail`.
/// </summary>
public string[] a_lan_notice_presetLoadSuccess = { "Notice: Load presets success!", "", "通知: 加载成功!", "Info : préréglages chargés avec succès !" };


/// <summary>
/// The escaped quotes produce literal quotation marks around YES and NO. The text warns that
/// configuring while auto configuration is on formats existing data.
/// </summary>
public string[] a_lan_msgbox_noticeStrForAutoConfigH = { "Automatic configuration has been enabled! To start a new configuration, the current data will be formatted, click \"YES\" to continue, click \"NO\" to cancel!", "", "自动配置已开启!配置设备会格式化之前的数据，点击\"是\"继续配置，点击\"否\"取消配置!", "La configuration automatique est activée ! Pour commencer une nouvelle configuration, les données actuelles seront formatées. Cliquez sur « OUI » pour continuer, sur « NON » pour annuler !" };
/// <summary>
/// A short "no remind" text paired with the auto-config prompt above.
/// </summary>
public string[] a_lan_msgbox_noticeStrForAutoConfigL = { "No remind", "", "不再显示", "Ne plus afficher" };


// Device Settings
    public string[] a_lan_label_deviceSettings = { "DEVICE SETTINGS", "", "设备配置", "Paramètres de Appareil" };

    /// <summary>
    /// Device-settings labels begin here; like most arrays in this file they leave the Russian slot
    /// empty.
    /// </summary>
    public string[] a_lan_label_deviceName = { "Device name", "", "设备别名", "Nom de L' Appareil" };
    /// <summary>
    /// French renders trip info as "Commentaires", not a literal translation.
    /// </summary>
    public string[] a_lan_label_tripInfo = { "Trip info.", "", "追溯信息", "Commentaires" };
    /// <summary>
    /// Abbreviated in French to fit the label space.
    /// </summary>
    public string[] a_lan_label_logInterval = { "Log interval", "", "记录间隔", "Intervalle M." };
    /// <summary>
    /// Start-delay label.
    /// </summary>
    public string[] a_lan_label_startDelay = { "Start delay", "", "启动延时", "Tempo. Dem." };
    /// <summary>
    /// Start-type group label; the three start modes follow.
    /// </summary>
    public string[] a_lan_label_groupBox_startType = { "Start type", "", "启动类型", "Mode de démarrage" };
    /// <summary>
    /// Lowercase unit labels sec/min/hrs/day; `a_lan_label_days`, `a_lan_label_hrs` and
    /// `a_lan_label_mins` below are capitalized variants with different French wording.
    /// </summary>
    public string[] a_lan_label_sec0 = { "sec", "", "秒", "Sec." };
    /// <summary>
    /// Minute unit label.
    /// </summary>
    public string[] a_lan_label_min0 = { "min", "", "分", "Min." };
    /// <summary>
    /// Hour unit label.
    /// </summary>
    public string[] a_lan_label_hrs0 = { "hrs", "", "时", "H." };
    /// <summary>
    /// French shows "Jour(s)." to cover singular and plural.
    /// </summary>
    public string[] a_lan_label_day0 = { "day", "", "天", "Jour(s)." };
    /// <summary>
    /// First of three start modes: button, time, temperature.
    /// </summary>
    public string[] a_lan_label_startByButton = { "Start by button", "", "按键启动", "Bouton" };
    /// <summary>
    /// Time-based start mode; paired with the scheduled-start warning above.
    /// </summary>
    public string[] a_lan_label_startByTime = { "Start by time", "", "定时启动", "Horaire" };
    /// <summary>
    /// Temperature-based start mode.
    /// </summary>
    public string[] a_lan_label_startByTemp = { "Start by temp.", "", "温度启动", "Température" };
    /// <summary>
    /// Together with `a_lan_label_startTempAfter` this reads as "or any way start ... after" around
    /// a delay value.
    /// </summary>
    public string[] a_lan_label_startTempAnyway = { "Or any way start", "", "都会启动", "Tous moyens" };
    /// <summary>
    /// Second half of the phrase on the previous line.
    /// </summary>
    public string[] a_lan_label_startTempAfter = { "after", "", "之后", "après" };
    /// <summary>
    /// Chinese calls this the record cycle, the same "cycle" named in the interval/cycle error.
    /// </summary>
    public string[] a_lan_label_stopAfter = { "Stop after", "", "记录周期", "Arrêt après" };
    /// <summary>
    /// Capitalized day unit for the stop-after duration.
    /// </summary>
    public string[] a_lan_label_days = { "Days", "", "天", "Jours" };
    /// <summary>
    /// Capitalized hour unit.
    /// </summary>
    public string[] a_lan_label_hrs = { "Hrs", "", "时", "Heure(s)." };
    /// <summary>
    /// Capitalized minute unit.
    /// </summary>
    public string[] a_lan_label_mins = { "Mins", "", "分", "Min." };
    /// <summary>
    /// Device-type label; its choices are `a_lan_deviceType_t` and `a_lan_deviceType_t_H` below.
    /// </summary>
    public string[] a_lan_label_deviceType0 = { "Device type", "", "设备类型", "Type de Mesure" };
    /// <summary>
    /// Manual-stop option label.
    /// </summary>
    public string[] a_lan_label_manualStop = { "Manual stop", "", "手动停止", "Arrêt Manuel" };
    /// <summary>
    /// The "(s)" marks the LED value as seconds.
    /// </summary>
    public string[] a_lan_label_ledFre = { "LED Fre.(s)", "", "LED闪烁(秒)", "LED Fre.(s)" };
    /// <summary>
    /// Timeout label for advertising while in config state.
    /// </summary>
    public string[] a_lan_label_advWhenConfigorNull = { "Config state adv timeout", "", "配置状态广播超时", "Délai Exp. info config." };
    /// <summary>
    /// Manual-restart option label.
    /// </summary>
    public string[] a_lan_label_manualRestart = { "Manual restart", "", "重启", "Redémarrage manuel" };
    /// <summary>
    /// Option to turn off BLE.
    /// </summary>
    public string[] a_lan_label_bleDisable = { "BLE disable", "", "禁用蓝牙", "Désactiver le bluetooth" };
    /// <summary>
    /// Option to turn off the light sensor.
    /// </summary>
    public string[] a_lan_label_lightDisable = { "Light disable", "", "禁用光感", "Désactiver le capteur de lumière" };
    /// <summary>
    /// Connection-state label.
    /// </summary>
    public string[] a_lan_label_deviceConnect = { "Device connect", "", "设备连接", "Appareil Connecté" };
    /// <summary>
    /// Battery-level label.
    /// </summary>
    public string[] a_lan_label_batteryLevel = { "Battery level", "", "电池状态", "Niveau de batterie" };
    /// <summary>
    /// The Chinese slot describes this as a broadcast timeout.
    /// </summary>
    public string[] a_lan_label_bleTimeout = { "BLE timeout", "", "广播超时", "Délai Exp. BLE" };
    // Alarm Setting
    public string[] a_lan_label_alarmSetting = { "ALARM SETTINGS", "", "报警设置", "Paramètres d' alarme" };
    /// <summary>
    /// The alarm labels from here through `a_lan_label_alarmHumidityThreshold` are among the few
    /// arrays with the Russian slot filled.
    /// </summary>
    public string[] a_lan_label_alarmTemperature = { "Temperature", "ТЕМПЕРАТУРА", "温度", "Température" };
    /// <summary>
    /// Humidity section label, with Russian text filled.
    /// </summary>
    public string[] a_lan_label_alarmHumidity = { "Humidity", "ВЛАЖНОСТЬ", "湿度", "Humidité" };
    /// <summary>
    /// Chinese slot is the same for temperature and humidity thresholds; only the English and
    /// French slots name the quantity.
    /// </summary>
    public string[] a_lan_label_tempAlarmThreshold = { "Temp threshold", "Пороги", "闸值", "Seuil de température" };
    /// <summary>
    /// Alarm-delay label.
    /// </summary>
    public string[] a_lan_label_tempAlarmDelay = { "Alarm delay", "Время нарушения", "延时", "Tempo Alarme" };
    /// <summary>
    /// Alarm-type label; the choices are `a_lan_alarmType_cum` and `a_lan_alarmType_sin`.
    /// </summary>
    public string[] a_lan_label_tempAlarmType = { "Alarm type", "Тип нарушения", "类型", "Type d’alarme" };
    /// <summary>
    /// Humidity threshold; its bounds use `a_lan_label_humAlarmAbove` and
    /// `a_lan_label_humAlarmBelow`.
    /// </summary>
    public string[] a_lan_label_alarmHumidityThreshold = { "Humidity threshold", "Пороги влажности", "闸值", "Seuil d’humidité" };
    // Options
    public string[] a_lan_label_disableAlwaysOn = { "Display always on", "", "屏幕常亮", "Affichage toujours activé" };
    // Buttons
    public string[] a_lan_label_button_readDevice = { "READ", "ПОДКЛЮЧИТЬ", "读取", "Info" };
    /// <summary>
    /// Button texts have all four slots filled.
    /// </summary>
    public string[] a_lan_button_Config = { "SUBMIT", "СОХРАНИТЬ НА УСТРОЙСТВО", "配置", "Configurer" };
    /// <summary>
    /// Checkbox label for the auto configuration that the YES/NO prompt above refers to.
    /// </summary>
    public string[] a_lan_checkBox_autoConfig = { "Auto config", "Автонастройка", "自动配置", "Configuration auto" };
    // Device setting 2
    public string[] a_lan_label_timeFormat = { "Time format", "", "时间格式", "Format D/H" };
    /// <summary>
    /// Time-zone label.
    /// </summary>
    public string[] a_lan_label_timeZone1 = { "Time zone", "", "时区", "Fuseau horaire" };
    /// <summary>
    /// PDF report language label.
    /// </summary>
    public string[] a_lan_label_pdfLan = { "PDF language", "", "报告语言", "Langue PDF" };
    /// <summary>
    /// PDF type label; the choices are `a_lan_pdfType_simple` and `a_lan_pdfType_complex`.
    /// </summary>
    public string[] a_lan_label_pdfType = { "PDF type", "", "报告类型", "Type de PDF" };
    /// <summary>
    /// PDF password label; `a_lan_label_pdfPwr1` below is a second label with the same English
    /// text.
    /// </summary>
    public string[] a_lan_label_pdfPassword = { "PDF password", "", "PDF密码", "PDF Passcode" };
    /// <summary>
    /// States the six-digit rule for the device password in every language.
    /// </summary>
    public string[] a_lan_label_devicePassword = { "Password(6 digits)", "", "密码(6数字)", "Passcode (6 chiffres)" };
    /// <summary>
    /// CSV delimiter label.
    /// </summary>
    public string[] a_lan_label_csv = { "CSV delimiter", "", "CSV分隔符", "Type CSV." };
    /// <summary>
    /// All four slots are identical, so the unit letter does not change with the language index.
    /// </summary>
    public string[] a_lan_label_c = { "C", "C", "C", "C" };
    /// <summary>
    /// Same as the C label: one text for every language.
    /// </summary>
    public string[] a_lan_label_f = { "F", "F", "F", "F" };
    /// <summary>
    /// Loop-mode (overwrite) option label.
    /// </summary>
    public string[] a_lan_labelLoopMode = { "Loop mode", "", "循环覆盖", "Enr.Boucle" };
    /// <summary>
    /// French uses a different wording, "AutoReport+".
    /// </summary>
    public string[] a_lan_labelUsbNoStop = { "USB no stop", "", "USB不停止", "AutoReport+" };

    /// <summary>
    /// Four temperature alarm levels, two high and two low; French uses B for the low levels.
    /// </summary>
    public string[] a_lan_label_tempAlarmH2 = { "H2", "", "高2", "H2" };
    /// <summary>
    /// First high level.
    /// </summary>
    public string[] a_lan_label_tempAlarmH1 = { "H1", "", "高1", "H1" };
    /// <summary>
    /// First low level; French shows B1.
    /// </summary>
    public string[] a_lan_label_tempAlarmL1 = { "L1", "", "低1", "B1" };
    /// <summary>
    /// Second low level; French shows B2.
    /// </summary>
    public string[] a_lan_label_tempAlarmL2 = { "L2", "", "低2", "B2" };
    /// <summary>
    /// Humidity uses a single above/below pair, not the four numbered levels used for temperature.
    /// </summary>
    public string[] a_lan_label_humAlarmAbove = { "Above", "", "高于", "Sup." };
    /// <summary>
    /// Lower-bound counterpart of Above.
    /// </summary>
    public string[] a_lan_label_humAlarmBelow = { "Below", "", "低于", "Inf." };

    /// <summary>
    /// Identical text in every slot.
    /// </summary>
    public string[] a_lan_label_sensorIsExt = { "IsExt", "", "IsExt", "IsExt" };
    // Info
    public string[] a_lan_label_serialNumber = { "Device ID", "", "序列号 ", "N°de série" };
    /// <summary>
    /// Temperature unit label; French shows "Unité T°".
    /// </summary>
    public string[] a_lan_label_tempType = { "Temp. type", "", "温度类型", "Unité T°" };
    /// <summary>
    /// Configuration-time label.
    /// </summary>
    public string[] a_lan_label_configTime = { "Config time", "", "配置时间", "Heure de Configuration" };
    /// <summary>
    /// Voltage label.
    /// </summary>
    public string[] a_lan_label_vol = { "Vol", "", "电压", "Tension" };
    /// <summary>
    /// Current temperature label.
    /// </summary>
    public string[] a_lan_label_temp = { "Temp.", "", "温度", "Temp." };
    /// <summary>
    /// Current humidity label.
    /// </summary>
    public string[] a_lan_label_hum = { "hum.", "", "湿度", "Hum." };
    /// <summary>
    /// Light-sensor reading label.
    /// </summary>
    public string[] a_lan_label_light = { "Light", "", "光感", "Lumière" };
    /// <summary>
    /// Hardware label, related to `tips_button_hardwareStatus` and the hardware-check notices.
    /// </summary>
    public string[] a_lan_label_hardware = { "Hardware", "", "硬件", "Matériel" };
    // FAC
    public string[] a_lan_label_facCus = { "FAC CUS.", "", "", "FAC CUS." };
    /// <summary>
    /// Factory brand label.
    /// </summary>
    public string[] a_lan_label_facBrand = { "FAC BRAND", "", "商标", "Marque fabricant" };
    /// <summary>
    /// Factory website label.
    /// </summary>
    public string[] a_lan_label_facWebsite = { "FAC WEBSITE", "", "网址", "Site web fabricant" };
    /// <summary>
    /// Factory logo path label.
    /// </summary>
    public string[] a_lan_label_facLogoPath = { "FAC LOGO PATH", "", "LOGO路径", "Chemin du logo fabricant" };
    /// <summary>
    /// Factory USB disk label.
    /// </summary>
    public string[] a_lan_label_facUDisk = { "FAC UDISK", "", "盘符", "Clé usb fabricant" };
    /// <summary>
    /// Factory MAC label.
    /// </summary>
    public string[] a_lan_label_facMac = { "FAC MAC", "", "MAC", "MAC fabricant" };
    /// <summary>
    /// The Chinese slot describes use count, in line with the multi/single distinction.
    /// </summary>
    public string[] a_lan_label_facMultiOrSingle = { "FAC SINGLE", "", "使用次数", "Fabricant unique" };
    /// <summary>
    /// Factory device-type label; `facDeviceType_isT` holds a related flag.
    /// </summary>
    public string[] a_lan_label_facDeviceType = { "FAC DEVICE TYPE", "", "工厂设备类型", "Type d'appareil fabricant" };
    /// <summary>
    /// Factory COC label.
    /// </summary>
    public string[] a_lan_label_facCoc = { "FAC COC", "", "COC", "COC" };
    /// <summary>
    /// COC date label.
    /// </summary>
    public string[] a_lan_label_facCocDate = { "FAC COC DATE", "", "COC日期", "COC date" };
    /// <summary>
    /// English and French slots are the same text here.
    /// </summary>
    public string[] a_lan_label_facCocValidDate = { "FAC COC VALID DATE", "", "COC有效日期", "FAC COC VALID DATE" };
    /// <summary>
    /// COC temperature label; `coc_temp` holds a default value.
    /// </summary>
    public string[] a_lan_label_facCocTemp = { "FAC COC TEMP.", "", "COC温度", "FAC COC TEMP." };
    /// <summary>
    /// COC humidity label; `coc_humidity` holds a default value.
    /// </summary>
    public string[] a_lan_label_facCocHum = { "FAC COC HUM.", "", "COC湿度", " FAC COC HUM." };

    
    /// <summary>
    /// Date-order choices, with the Russian slot filled in Cyrillic letters for day and year.
    /// </summary>
    public string[] a_lan_DDMMYY = { "DD/MM/YY", "ДД/MM/ГГ", "日月年", "JJ/MM/AA" };
/// <summary>
/// Month-first date order.
/// </summary>
public string[] a_lan_MMDDYY = { "MM/DD/YY", "MM/ДД/ГГ", "月日年", "MM/JJ/AA" };
/// <summary>
/// Year-first date order.
/// </summary>
public string[] a_lan_YYMMDD = { "YY/MM/DD", "ГГ/MM/ДД", "年月日", "AA/MM/JJ" };
/// <summary>
/// Simple/complex PDF type pair; the Chinese complex text adds details to the statistics.
/// </summary>
public string[] a_lan_pdfType_simple = { "Simple", "индикатор", "统计", "Simples" };
/// <summary>
/// Complex PDF type.
/// </summary>
public string[] a_lan_pdfType_complex = { "Complex", "регистратор", "统计和详情", "Complexes" };
/// <summary>
/// Full-word device-type names, separate from the short Temp / Temp &amp; Hum arrays at the top.
/// </summary>
public string[] a_lan_deviceType_t_H = { "Temperature & Humidity", "Температура + Влажность", "温湿度", "Température et Humidité" };
/// <summary>
/// Temperature-only device type.
/// </summary>
public string[] a_lan_deviceType_t = { "Temperature", "Температура", "温度", "Température" };
/// <summary>
/// Chinese uses a word meaning "always" for ON.
/// </summary>
public string[] a_lan_ON = { "ON", "ВКЛ", "一直", "ON" };
/// <summary>
/// Alarm-type pair with Russian filled in; worded differently from `a_lan_alarmTypeCumulation`.
/// </summary>
public string[] a_lan_alarmType_cum = { "Cumulative", "Суммарно", "累积的", "Cumulée" };
/// <summary>
/// Single alarm type; Russian renders it as "continuous".
/// </summary>
public string[] a_lan_alarmType_sin = { "single", "Продолжительно", "连续的", "Unique" };

    /// <summary>
    /// Labels for the brand, website, logo, ID, disk and password settings; they overlap with the
    /// FAC labels but use "Set" wording.
    /// </summary>
    public string[] a_lan_label_brandName = { "Set brand name", "", "商标名称", "Définir le nom de la marque" };
/// <summary>
/// Website setting label.
/// </summary>
public string[] a_lan_label_website = { "Set website", "", "网址名称", "Définir le site web" };
/// <summary>
/// Logo-select button label.
/// </summary>
public string[] a_lan_label_button_logoSelect = { "Set logo", "", "设置LOGO", "Définir le logo" };
/// <summary>
/// Device-ID setting label.
/// </summary>
public string[] a_lan_label_setDeviceId = { "Set device ID", "", "设备ID", " Définir l’id de l' appareil" };
/// <summary>
/// USB disk letter label.
/// </summary>
public string[] a_lan_label_udisk = { "U disk", "", "盘符", "Disque U :" };
/// <summary>
/// Same English text as `a_lan_label_pdfPassword`, but a separate array.
/// </summary>
public string[] a_lan_label_pdfPwr1 = { "PDF password", "", "PDF密码", "Passcode PDF " };
/// <summary>
/// Device-password label without the six-digit note.
/// </summary>
public string[] a_lan_label_devicePwr1 = { "Device password", "", "设备密码", "Mot de passe de l' appareil" };

/// <summary>
/// MAC setting label.
/// </summary>
public string[] a_lan_label_setMac = { "Set mac", "", "设置MAC", "Définir l’adresse mac" };
/// <summary>
/// Use-count label.
/// </summary>
public string[] a_lan_label_use = { "Use", "", "次数", "Utiliser" };
    /// <summary>
    /// 语言
    /// <para>英文标题</para>
    /// </summary>
    public string lan_language_e = "English";
    /// <summary>
    /// Language titles in the same order as the slots of every text array: English, Russian,
    /// Chinese, French.
    /// </summary>
    public string lan_language_r = "Русский язык";
    /// <summary>
    /// Chinese title, third slot.
    /// </summary>
    public string lan_language_cn = "中文";
    /// <summary>
    /// French title, fourth slot.
    /// </summary>
    public string lan_language_f = "Français";
    /// <summary>
    /// Certificate default fields; each is a plain string, so none of them is validated or parsed
    /// at this point.
    /// </summary>
    public string coc_certNO = "TT0090925";
    /// <summary>
    /// Stored as text in day/month/year order, not as a `DateTime`.
    /// </summary>
    public string coc_certDate = "15/11/2022";
    /// <summary>
    /// Validity date, also kept as text in the same order.
    /// </summary>
    public string coc_certValidDate = "15/11/2024";
    /// <summary>
    /// Product name default for the certificate.
    /// </summary>
    public string coc_product = "Data Logger";
    /// <summary>
    /// Serial number default for the certificate.
    /// </summary>
    public string coc_serialNo = "TR0090925 ";
    /// <summary>
    /// Quantity default, kept as text with its unit.
    /// </summary>
    public string coc_quantity = "1PC";
    /// <summary>
    /// Temperature kept as text with one decimal place, so any numeric use needs parsing.
    /// </summary>
    public string coc_temp = "22.5";
    /// <summary>
    /// Humidity kept as text with one decimal place, like the temperature above.
    /// </summary>
    public string coc_humidity = "52.0";
    /// <summary>
    /// Starts at the moment the form object is created, not at a keystroke.
    /// </summary>
    private DateTime barcode_lastKeyTime = DateTime.Now;
    /// <summary>
    /// Empty string default.
    /// </summary>
    public string config_str = "";

        /// <summary>
        /// The field initializers above run before this body, so all defaults are in place when
        /// `InitializeComponent` builds the controls.
        /// </summary>
        public russia()
        {
            // Standard Windows Forms designer call that creates and lays out the form's controls;
            // controls are not usable before it returns.
            InitializeComponent();
        }
    }
}
