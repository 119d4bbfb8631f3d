using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime; 
using System.IO.Ports;
using MySql.Data.MySqlClient;
using System.Net.NetworkInformation;
using System.Threading;
using System.Reflection;
using System.Data.SqlClient;
using System.Diagnostics;
using CyroDor.Entity;
using Microsoft.Win32;

namespace CyroDor
{
    /// <summary>
    /// A queued outgoing packet. timeOutCurrent counts toward timeOutSet, and isCyclic marks
    /// packets that are resent repeatedly.
    /// </summary>
    public class TxPacket
    {
        public bool isCyclic;
        public int timeOutSet;
        public int timeOutCurrent;
        public string txString = ""; 
    }
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or WinForms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormBase());
        }
    }
}
namespace CyroDor.Properties
{
    /// <summary>
    ///   Класс ресурсов со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is created lazily on first access, with no lock; a race at worst
                // builds two equal managers.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CyroDor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // A null culture makes every lookup below use the thread's CurrentUICulture.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ускорение.
        /// </summary>
        internal static string Accelerat {
            get {
                return ResourceManager.GetString("Accelerat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точка доступа (APN).
        /// </summary>
        internal static string AccessPntName {
            get {
                return ResourceManager.GetString("AccessPntName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить новый телетрек.
        /// </summary>
        internal static string AddNewTele {
            get {
                return ResourceManager.GetString("AddNewTele", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить.
        /// </summary>
        internal static string AddPhn {
            get {
                return ResourceManager.GetString("AddPhn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вызов диспетчера.
        /// </summary>
        internal static string Calldisp {
            get {
                return ResourceManager.GetString("Calldisp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CallPhn1.
        /// </summary>
        internal static string CallPhn1 {
            get {
                return ResourceManager.GetString("CallPhn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CallPhn2.
        /// </summary>
        internal static string CallPhn2 {
            get {
                return ResourceManager.GetString("CallPhn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CallPhn3.
        /// </summary>
        internal static string CallPhn3 {
            get {
                return ResourceManager.GetString("CallPhn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на COM порт.
        /// </summary>
        internal static string ComPort {
            get {
                return ResourceManager.GetString("ComPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка COM порта.
        /// </summary>
        internal static string ComSett {
            get {
                return ResourceManager.GetString("ComSett", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подключится.
        /// </summary>
        internal static string Conn {
            get {
                return ResourceManager.GetString("Conn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap database_gear_icon {
            get {
                object obj = ResourceManager.GetObject("database-gear-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Set up DB.
        /// </summary>
        internal static string DBSett {
            get {
                return ResourceManager.GetString("DBSett", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Угол.
        /// </summary>
        internal static string Decsr {
            get {
                return ResourceManager.GetString("Decsr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отклонение, м.
        /// </summary>
        internal static string Deviation {
            get {
                return ResourceManager.GetString("Deviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Устройство включено.
        /// </summary>
        internal static string DeviceON {
            get {
                return ResourceManager.GetString("DeviceON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перезапуск прибора.
        /// </summary>
        internal static string DeviceRestart {
            get {
                return ResourceManager.GetString("DeviceRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Dircabon.
        /// </summary>
        internal static string Dircabon {
            get {
                return ResourceManager.GetString("Dircabon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на dircabonsdb.
        /// </summary>
        internal static string DircabonDb {
            get {
                return ResourceManager.GetString("DircabonDb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отключится.
        /// </summary>
        internal static string Disconn {
            get {
                return ResourceManager.GetString("Disconn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстояние 1.
        /// </summary>
        internal static string Distance1 {
            get {
                return ResourceManager.GetString("Distance1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстояние 2.
        /// </summary>
        internal static string Distance2 {
            get {
                return ResourceManager.GetString("Distance2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на DNS server.
        /// </summary>
        internal static string DNSSrv {
            get {
                return ResourceManager.GetString("DNSSrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исправить имя.
        /// </summary>
        internal static string EditName {
            get {
                return ResourceManager.GetString("EditName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При попытке считать настройки телетрека произошла ошибка.
        /// </summary>
        internal static string errorLoadSettingTT {
            get {
                return ResourceManager.GetString("errorLoadSettingTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на События.
        /// </summary>
        internal static string Events {
            get {
                return ResourceManager.GetString("Events", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фиксация точек.
        /// </summary>
        internal static string FixingPnt {
            get {
                return ResourceManager.GetString("FixingPnt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Folder_Open_icon {
            get {
                object obj = ResourceManager.GetObject("Folder-Open-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на General login or password.
        /// </summary>
        internal static string GenLogPassq {
            get {
                return ResourceManager.GetString("GenLogPassq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GPRS.
        /// </summary>
        internal static string GPRS {
            get {
                return ResourceManager.GetString("GPRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GPS.
        /// </summary>
        internal static string GPS {
            get {
                return ResourceManager.GetString("GPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точка доступа.
        /// </summary>
        internal static string GSMApper {
            get {
                return ResourceManager.GetString("GSMApper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GSM.
        /// </summary>
        internal static string GSMLst {
            get {
                return ResourceManager.GetString("GSMLst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IconX {
            get {
                object obj = ResourceManager.GetObject("IconX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интерфейсы.
        /// </summary>
        internal static string InterfaceSett {
            get {
                return ResourceManager.GetString("InterfaceSett", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на IP.
        /// </summary>
        internal static string IP {
            get {
                return ResourceManager.GetString("IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Провайдер login.
        /// </summary>
        internal static string ISPLog {
            get {
                return ResourceManager.GetString("ISPLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Провайдер password.
        /// </summary>
        internal static string ISPPass {
            get {
                return ResourceManager.GetString("ISPPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Номер провайдера.
        /// </summary>
        internal static string ISPPhnNum {
            get {
                return ResourceManager.GetString("ISPPhnNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ностификация 1.
        /// </summary>
        internal static string LegalPhn1 {
            get {
                return ResourceManager.GetString("LegalPhn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ностификация 2.
        /// </summary>
        internal static string LegalPhn2 {
            get {
                return ResourceManager.GetString("LegalPhn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ностификация 3.
        /// </summary>
        internal static string LegalPhn3 {
            get {
                return ResourceManager.GetString("LegalPhn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Log full event only.
        /// </summary>
        internal static string LogFull {
            get {
                return ResourceManager.GetString("LogFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Log GPRS.
        /// </summary>
        internal static string LogGPRS {
            get {
                return ResourceManager.GetString("LogGPRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логин.
        /// </summary>
        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на MIn speed.
        /// </summary>
        internal static string MinSpd {
            get {
                return ResourceManager.GetString("MinSpd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя.
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущее состояние.
        /// </summary>
        internal static string Online {
            get {
                return ResourceManager.GetString("Online", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть.
        /// </summary>
        internal static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сотовый оператор.
        /// </summary>
        internal static string OperatorSett {
            get {
                return ResourceManager.GetString("OperatorSett", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры отправки.
        /// </summary>
        internal static string ParamName {
            get {
                return ResourceManager.GetString("ParamName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение.
        /// </summary>
        internal static string ParamVal {
            get {
                return ResourceManager.GetString("ParamVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GPRS passq.
        /// </summary>
        internal static string PassGPRS {
            get {
                return ResourceManager.GetString("PassGPRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль.
        /// </summary>
        internal static string Passw {
            get {
                return ResourceManager.GetString("Passw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Телефон диспетчера.
        /// </summary>
        internal static string PhnDispatch {
            get {
                return ResourceManager.GetString("PhnDispatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Телефонные номера.
        /// </summary>
        internal static string Phones {
            get {
                return ResourceManager.GetString("Phones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Телефон SOS.
        /// </summary>
        internal static string PhonSOS {
            get {
                return ResourceManager.GetString("PhonSOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ping.
        /// </summary>
        internal static string Ping {
            get {
                return ResourceManager.GetString("Ping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт.
        /// </summary>
        internal static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Питание отключено.
        /// </summary>
        internal static string PowOFF {
            get {
                return ResourceManager.GetString("PowOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Питание подключено.
        /// </summary>
        internal static string PowON {
            get {
                return ResourceManager.GetString("PowON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Считать всё.
        /// </summary>
        internal static string ReadParam {
            get {
                return ResourceManager.GetString("ReadParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Режим.
        /// </summary>
        internal static string Regim {
            get {
                return ResourceManager.GetString("Regim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запросить всё.
        /// </summary>
        internal static string RequeAll {
            get {
                return ResourceManager.GetString("RequeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на R:Ev.
        /// </summary>
        internal static string requestEvents {
            get {
                return ResourceManager.GetString("requestEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на R:GPRS.
        /// </summary>
        internal static string requestGprsSetting {
            get {
                return ResourceManager.GetString("requestGprsSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на R:Sensors.
        /// </summary>
        internal static string requestGpsData {
            get {
                return ResourceManager.GetString("requestGpsData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на R:GSM.
        /// </summary>
        internal static string requestPhonesSetting {
            get {
                return ResourceManager.GetString("requestPhonesSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на R:SRV.
        /// </summary>
        internal static string requestServerSetting {
            get {
                return ResourceManager.GetString("requestServerSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнить запрос/команду.
        /// </summary>
        internal static string runTextCommand {
            get {
                return ResourceManager.GetString("runTextCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Save_icon {
            get {
                object obj = ResourceManager.GetObject("Save-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Датчики.
        /// </summary>
        internal static string Sensors {
            get {
                return ResourceManager.GetString("Sensors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В SMS отправленно на сервер.
        /// </summary>
        internal static string SentToServer {
            get {
                return ResourceManager.GetString("SentToServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервер.
        /// </summary>
        internal static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать события.
        /// </summary>
        internal static string setEvents {
            get {
                return ResourceManager.GetString("setEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перезаписать.
        /// </summary>
        internal static string SetFrFile {
            get {
                return ResourceManager.GetString("SetFrFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать настройки
        ///   GPRS.
        /// </summary>
        internal static string setGprsSetting {
            get {
                return ResourceManager.GetString("setGprsSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать телефоны.
        /// </summary>
        internal static string SetPhn {
            get {
                return ResourceManager.GetString("SetPhn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать телефонные
        ///   номера.
        /// </summary>
        internal static string setPhonesSetting {
            get {
                return ResourceManager.GetString("setPhonesSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать настройки
        ///   сервера.
        /// </summary>
        internal static string setServerSetting {
            get {
                return ResourceManager.GetString("setServerSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Короткий ID.
        /// </summary>
        internal static string Shortid {
            get {
                return ResourceManager.GetString("Shortid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Телефон SIMCard.
        /// </summary>
        internal static string SIMCardPhn {
            get {
                return ResourceManager.GetString("SIMCardPhn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMS dbip.
        /// </summary>
        internal static string SMSDb {
            get {
                return ResourceManager.GetString("SMSDb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMS телефона.
        /// </summary>
        internal static string SMSPhon {
            get {
                return ResourceManager.GetString("SMSPhon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скорость.
        /// </summary>
        internal static string Speed {
            get {
                return ResourceManager.GetString("Speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервер.
        /// </summary>
        internal static string Srv {
            get {
                return ResourceManager.GetString("Srv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки сервера.
        /// </summary>
        internal static string SrvSett {
            get {
                return ResourceManager.GetString("SrvSett", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контроль работоспособности телефонов.
        /// </summary>
        internal static string Telephfeed {
            get {
                return ResourceManager.GetString("Telephfeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Телетрек.
        /// </summary>
        internal static string TeleSrv {
            get {
                return ResourceManager.GetString("TeleSrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Телетрек.
        /// </summary>
        internal static string Teletr {
            get {
                return ResourceManager.GetString("Teletr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурирование телетрека.
        /// </summary>
        internal static string TeltrConf {
            get {
                return ResourceManager.GetString("TeltrConf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текстовая команда.
        /// </summary>
        internal static string TextCmd {
            get {
                return ResourceManager.GetString("TextCmd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ReqRec.
        /// </summary>
        internal static string Therecomm {
            get {
                return ResourceManager.GetString("Therecomm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на timeout: число не является параметров идентификатором запроса &quot;%C%&quot;.
        /// </summary>
        internal static string timeoutWaidRequestOnCmd {
            get {
                return ResourceManager.GetString("timeoutWaidRequestOnCmd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Timer 1.
        /// </summary>
        internal static string Timer1 {
            get {
                return ResourceManager.GetString("Timer1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Timer 2.
        /// </summary>
        internal static string Timer2 {
            get {
                return ResourceManager.GetString("Timer2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тестовые команды.
        /// </summary>
        internal static string TxtComm {
            get {
                return ResourceManager.GetString("TxtComm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос.
        /// </summary>
        internal static string TxtReque {
            get {
                return ResourceManager.GetString("TxtReque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Зуммер.
        /// </summary>
        internal static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на unknown command: идентификатор запроса/команды не распознан: &quot;%C%&quot;.
        /// </summary>
        internal static string unknownCommand {
            get {
                return ResourceManager.GetString("unknownCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на unresolved ID: идентификатор не распознан &quot;%ID%&quot;.
        /// </summary>
        internal static string unknownID {
            get {
                return ResourceManager.GetString("unknownID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Величина.
        /// </summary>
        internal static string Val {
            get {
                return ResourceManager.GetString("Val", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешение.
        /// </summary>
        internal static string Valid {
            get {
                return ResourceManager.GetString("Valid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на wait:связь с телетреком не установлена.
        /// </summary>
        internal static string waitRequestOnCommand {
            get {
                return ResourceManager.GetString("waitRequestOnCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Записать.
        /// </summary>
        internal static string WrParam {
            get {
                return ResourceManager.GetString("WrParam", resourceCulture);
            }
        }
    }
}

namespace CyroDor.Properties
{


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the settings instance so that access from several threads is
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dbserver.example")]
        public string Server
        {
            get
            {
                // The cast returns the saved user value, or the default from the attribute when
                // none has been stored yet.
                return ((string)(this["Server"]));
            }
            set
            {
                this["Server"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("test1")]
        public string DataBase
        {
            get
            {
                return ((string)(this["DataBase"]));
            }
            set
            {
                this["DataBase"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("user")]
        public string User
        {
            get
            {
                return ((string)(this["User"]));
            }
            set
            {
                this["User"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Password
        {
            get
            {
                return ((string)(this["Password"]));
            }
            set
            {
                this["Password"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public int CommandTimeout
        {
            get
            {
                // The value is stored as an int and defaults to 3000 when the user has saved
                // nothing.
                return ((int)(this["CommandTimeout"]));
            }
            set
            {
                this["CommandTimeout"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Windows")]
        public string Authentication
        {
            get
            {
                return ((string)(this["Authentication"]));
            }
            set
            {
                this["Authentication"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MYSQL")]
        public string DBType
        {
            get
            {
                return ((string)(this["DBType"]));
            }
            set
            {
                this["DBType"] = value;
            }
        }
    }
}

namespace CyroDor
{
    /// <summary>
    /// These are fixed strings: UI messages and preformed protocol packets containing the "%%"
    /// start marker that FindMessageStart looks for.
    /// </summary>
    public static class msg
    {
        public static string NeedSelectComPort = "Нужно выбрать Com Port для работы";
        public static string NowOnlyOther = "В данный момент реализован только другие варианты";
        public static string PingStr = "a@abc.net     %%xxiwwww-CAAAXXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-";
        private static string ReqTT = "              %%AAix>>>PCAAAMRRVRRRpRRRqRRRqRRRqRRRqRAACAAAAAAAEAAAAAAAAAAAAAAAEANLoMMIDIIIAIIIAIIIAIAAAAXX8XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-XXX-";
        public static string NotValue = "----";
    }

    public static class Util
    {

        /// <summary>
        /// Ищет в массиве source последовательность байт "%%" 
        /// (признак начала командного пакета). 
        /// </summary>
        /// <param name="source">Массив для поиска.</param>
        /// <param name="positionBegin">Смещение первого байта последовательности "%%"</param>
        /// <returns>true - Последовательность найдена, false иначе.</returns>
        public static bool FindMessageStart(byte[] source, out int positionBegin)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source", "Не передан массив байт source");
            }
            bool result = false;

            positionBegin = -1;

            // Stops one byte before the end so source[i + 1] stays in range; arrays shorter than 2
            // bytes return false with positionBegin -1.
            for (int i = 0; i < source.Length - 1; i++)
            {
                if ((source[i] == '%') && (source[i + 1] == '%'))
                {
                    result = true;
                    // The first occurrence wins, so a "%%" inside earlier data would be taken as
                    // the packet start.
                    positionBegin = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Расчитывает значение контрольной суммы для первичного уровня передачи данных.
        /// Генерация CRC на передающей стороне начинается с установки в 0 байта CRC и
        /// прибавлением к нему всех байт пакета, кроме байта CRC. Результат берется по 
        /// модулю 256, результат сдвигают два раза вправо. Полученный результат найдет
        /// вСRC.
        /// </summary>
        /// <param name="source">
        /// Массив байт, по которому будет происходить расчет значения CRC.
        /// </param>
        /// <param name="startIndex">
        /// Старт указателя на массиве байт source, с которого будет производиться
        /// вычисление значения CRC.
        /// </param>
        /// <param name="length">
        /// Смещение указателя source относительно начала массива для окончания расчета значения CRC.
        /// </param>
        /// <returns>Значение CRC.</returns>
        internal static byte CalculateLevel1CRC(byte[] source, int startIndex, int length)
        {
            if (((source == null) || (source.Length == 0)))
            {
                throw new ArgumentNullException("source", "Не передан массив байт source");
            }
            // The non-short-circuit | evaluates both comparisons, but the result is the same as
            // with ||.
            if ((startIndex < 0) | (startIndex >= source.Length))
            {

                throw new ArgumentOutOfRangeException("startIndex", "Для параметра startIndex должны выполняться условия: "
                                                                     + "(startIndex >= 0) && (startIndex < source.Length)");
            }
            int stopIndex = startIndex + length;
            // The check uses >=, so the last byte summed is stopIndex itself and must lie inside
            // the array; length must be at least 1.
            if ((length <= 0) || (stopIndex >= source.Length))
            {

                throw new ArgumentOutOfRangeException("length", "Для параметра length должны выполняться условия: "
                                                                + "(length > 0) && (startIndex + length < source.Length)");
            }

            int result = 0;

            // The loop runs to stopIndex inclusive, so length + 1 bytes are summed; the guard
            // above keeps stopIndex inside the array. Example: startIndex 0, length 10 sums bytes
            // 0..10 except byte 7.
            for (int i = startIndex; i <= stopIndex; i++)
            {
                // Index 7 is skipped by absolute position, not relative to startIndex, so the CRC
                // byte is excluded only when it sits at offset 7 of the whole array.
                if (i != 7)//не включая тела CRC
                {
                    result += source[i];
                    // Masking after every addition keeps the running sum in 0..255, which equals
                    // the sum taken modulo 256.
                    result &= 255;
                }
            }

            // After the sum modulo 256 is shifted right by two, the result is 0..63. Example: a
            // sum of 1000 gives 1000 mod 256 = 232, and 232 >> 2 = 58.
            result = result >> 2;

            return Convert.ToByte(result);
        }

        /// <summary>
        /// Инициализирует экземпляр System.String из входного массива байт,
        /// по одному символу на каждый байт.
        /// </summary>
        /// <param name="source">
        /// Массив байт для создания нового экземпляра System.String.
        /// </param>
        /// <returns>Новый экземпляр System.String, инициализированный содержимым</returns>
        public static string GetStringFromByteArray(byte[] source)
        {
            var stringBuilder = new StringBuilder();


            // Each byte becomes the char with the same code (Latin-1 style), with no Windows-1251
            // mapping; a null source throws NullReferenceException, not ArgumentNullException.
            for (int i = 0; i < source.Length; i++)
            {
                stringBuilder.Append((char)source[i]);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Копирует массив байт-атрибут в байтовый массив команды с учетом выравнивания.
        /// Копируется не более alignLength байт атрибута; если атрибут короче,
        /// недостающие байты заполняются нулями, лишние байты отбрасываются.
        /// </summary>
        /// <param name="sourceAttribute">
        /// Массив байт, представляющий атрибут.
        /// </param>
        /// <param name="destinationCommand">Байтовый массив команды, в который копируется атрибут.</param>
        /// <param name="startIndex">
        /// Указатель на массиве destinationCommand, определяющий смещение, 
        /// начиная с которого производится запись атрибута.
        /// </param>
        /// <param name="alignLength">
        /// Число байт, записываемых в destinationCommand.
        /// </param>
        internal static void FillCommandAttribute(byte[] sourceAttribute, byte[] destinationCommand, int startIndex, int alignLength)
        {
            if (sourceAttribute == null)
            {
                throw new ArgumentNullException("sourceAttribute", "Не передан массив байт sourceAttribute");
            }
            if ((destinationCommand == null) || (destinationCommand.Length == 0))
            {
                throw new ArgumentNullException("destinationCommand", "Не передан массив байт destinationCommand");
            }
            if (((startIndex < 0)) || (startIndex >= destinationCommand.Length))
            {

                throw new ArgumentOutOfRangeException("startIndex", "Для параметра startIndex должны выполняться условия: "
                                                                    + "(startIndex >= 0) && (startIndex < destinationCommand.Length)");
            }
            // The check uses >=, so the aligned field must end before the final byte of
            // destinationCommand and can never fill the array up to its last byte.
            if ((alignLength <= 0) || (startIndex + alignLength >= destinationCommand.Length))
            {

                throw new ArgumentOutOfRangeException("alignLength", "Для параметра alignLength должны выполняться условия: "
                                                                     + "(alignLength > 0) && (startIndex + alignLength < destinationCommand.Length)");
            }

            // The new array starts zeroed, so any bytes past the end of a short attribute are
            // written as zeros.
            var tempByteArray = new byte[alignLength];

            //копируем во временный массив байт первые alignLength байт
            Array.Copy
            (
              sourceAttribute, 0, tempByteArray, 0,
              Math.Min(alignLength, sourceAttribute.Length)
            );

            // Exactly alignLength bytes are always written, so an attribute longer than
            // alignLength is cut off and an empty one zero-fills the whole field.
            Array.Copy
            (
                tempByteArray, 0, destinationCommand, startIndex, alignLength
            );
        }

        /// <summary>
        /// Конвертирует код символа из кодировки Windows-1251 в Char.
        /// </summary>
        /// <param name="code">Код символа для конвертации.</param>
        /// <returns>Значение параметра code, конвертированное в формат Char.</returns>
        public static char ConvertAsciiWin1251ToChar(byte code)
        {
            // Codes below 192 pass through unchanged except 168 and 184, which map to Ё and ё.
            // Codes 192..255 are shifted onto the contiguous Unicode block А..я. Example: 192
            // becomes 0x0410 'А', and 255 becomes 0x044F 'я'. Other Windows-1251 codes between 128
            // and 191 are mapped to Latin-1 characters of the same number.
            return (code < 192)
                       ? (code == 168) ? 'Ё' : (code == 184) ? 'ё' : Convert.ToChar(code)
                       : Convert.ToChar(code + (0x0410 - 192));
        }

        /// <summary>
        /// Конвертирует символ в код кодировки Windows-1251
        /// </summary>
        /// <param name="symbol">Символ для конвертации</param>
        /// <returns>Число, полученное после конвертации входного параметра символ.</returns>
        public static byte ConvertCharToAsciiWin1251(char symbol)
        {
            // Ё and ё are folded to Е and е before encoding, so the conversion does not round-trip
            // with ConvertAsciiWin1251ToChar, which gives 168 and 184 back as Ё and ё.
            if (symbol == 0x0401)
            {
                symbol = (char)0x0415;
            }
            else if (symbol == 0x0451)
            {
                symbol = (char)0x0435;
            }
            // Characters below 0x0100 keep their numeric value; А..я map to 192..255. Example: 'Б'
            // (0x0411) becomes 193. Any other character becomes '?' (63).
            return (symbol < 0x0100)
                ? Convert.ToByte(symbol)
                : (symbol >= 0x0410 && symbol <= 0x044F)
                      ? Convert.ToByte(192 + (symbol - 0x0410))
                      : Convert.ToByte('?');
        }

        /// <summary>
        /// Builds a 4-bit mask where bit 0 is entryFlag, bit 1 is exitFlag, bit 2 is inFlag and bit
        /// 3 is OutFlag; any nonzero flag counts as set. Example: entry 1, exit 0, in 5, out 0
        /// gives 0b0101 = 5.
        /// </summary>
        public static byte GetMaskForZone(byte entryFlag, byte exitFlag, byte inFlag, byte OutFlag)
        {

            byte result = 0;
            if (entryFlag != 0)
            {
                result = 1;
            }

            // result starts at 0 or 1, so the clearing branches with &= never change anything and
            // only the |= branches matter.
            if (exitFlag == 0)
            {
                result &= 253;
            }
            else
            {
                result |= 2;
            }

            if (inFlag == 0)
            {
                result &= 251;
            }
            else
            {
                result |= 4;
            }

            if (OutFlag == 0)
            {
                result &= 247;
            }
            else
            {
                result |= 8;
            }

            return result;
        }

        /// <summary>
        /// Вычисляет и возвращает контрольную сумму конфигурации зон
        /// </summary>
        /// <param name="zoneConfig">Конфигурация зон</param>
        /// <returns>Контрольная сумма конфигурации зон</returns>
        internal static int CalculateZoneConfigCRC(ZoneConfig zoneConfig)
        {
            int crc = 0;

            // The loop assumes ZoneList and each zone's Points are not null; an empty list yields
            // 0.
            foreach (Zone zone in zoneConfig.ZoneList)
            {
                foreach (ZonePoint zonePoint in zone.Points)
                {
                    // The CRC is the running sum of the latitude and longitude of every point,
                    // reduced modulo 32001111 after each point, so the result is order-independent
                    // and lies in 0..32001110 when the values are non-negative. Negative
                    // coordinates can make the remainder negative, because C# % keeps the sign of
                    // the dividend.
                    crc =
                    (
                     //сложить с текущим значением контрольной суммы CRC
                      crc +
                        //координату широты точки
                        zonePoint.Latitude +
                         //координату долготы точки
                        zonePoint.Longitude
                    //взять по модулю 32001111
                    ) % 32001111;
                }
            }
            return crc;
        }

        public static int ToUnixTime(DateTime time)
        {
            // DateTimeKind is Unspecified, so the time is subtracted as given with no time-zone
            // conversion; callers must pass UTC to get true Unix time.
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Floor rounds times before the epoch down. Example: 0.5 s before the epoch gives -1.
            // The int cast overflows for dates past early 2038.
            return (int)Math.Floor((time - epoch).TotalSeconds);
        }

        public static DateTime FromUnixTime(int unixTime)
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Returns a DateTime of kind Unspecified, matching ToUnixTime with no time-zone shift.
            return epoch.AddSeconds(unixTime);
        }

        public static bool IsBitSetInMask(ushort mask, byte bitIndex)
        {
            // bitIndex is meant to be 0..15. Because the shift is done on an int, indexes 16..31
            // give a bit that the ushort cast drops, so the result is false. Shift counts of 32
            // and above wrap modulo 32.
            ushort temp = (ushort)(1 << bitIndex);
            if ((temp & mask) == 0)
                return false;
            else
                return true;
        }
    }
}
