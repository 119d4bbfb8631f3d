namespace CyroDor.Error
{
    /// <summary>
    /// Перечень текстовок для логирования ошибок разбора сообщений и их проверок.
    /// </summary>
    public static class ErrorText
    {
        /// <summary>
        /// Длина {0} в пакете не соответствует требованиям протокола.
        /// </summary>
        public const string LENGTH_PACKET =
            "A1_1. Длина пакета на уровне {0} не соответствует требованиям протокола. Ожидалось {1} байт, принято - {2}.";

        /// <summary>
        /// Телетрек не подает признак начала пакета.
        /// </summary>
        public const string START_INDICATOR_MISSING =
            "A1_2. Не найден признак начала пакета";

        /// <summary>
        /// Признак начала пакета расположен не на своем месте.
        /// </summary>
        public const string START_INDICATOR_FLOW =
            "A1_3. Признак начала пакета расположен не на своем месте в позиции {0}, ожидалось в позиции 14.";

        /// <summary>
        /// CRC в телетреке не совпадает с рассчтаным.
        /// </summary>
        public const string CRC =
            "A1_4. CRC не совпадает. Значение указанное в пакете {0}, расчитанное - {1}.";

        /// <summary>
        /// От телетрека получена неизвестная команда.
        /// </summary>
        public const string COMMAND_UNKNOWN =
            "A1_5. От телетрека получена неизвестная команда с идентификатором: {0}.";

        /// <summary>
        /// Указанная в пакете длина уровня LEVEL1 не соответствует ожиданиям.
        /// </summary>
        public const string LENGTH_LEVEL1_UNEXPECTED =
            "A1_6. Указанная длина {0} в пакете уровня LEVEL1 не соответствует ожиданиям - {1}.";

        /// <summary>
        /// Проверка на заданность атрибутов сущности
        /// </summary>
        public const string VALIDATE_ENTITY_ATTRIBUTES = 
            "A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.";

        /// <summary>
        /// Длина Email превышает установленное размером поля значение.
        /// </summary>
        public const string EMAIL_TOO_BIG =
            "A1_8. Длина Email не может быть больше {0} символов.";

        /// <summary>
        /// Длина любого атрибута превышает установленное размером поля значение.
        /// </summary>
        public const string ATTRIBUTE_TOO_BIG =
            "A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.";

        /// <summary>
        /// Длина любого атрибута менее установленной минимум.
        /// </summary>
        public const string ATTRIBUTE_TOO_SMALL =
            "A1_10. Длина значения атрибута {0} сущности {1} не может быть менее {2}.";

        /// <summary>
        /// Значения любого атрибута выходит за установленные рамки.
        /// </summary>
        public const string ATTRIBUTE_OUT_OF_RANGE =
            "A1_11. Значение атрибута {0} сущности {1} должно быть в диапазоне от {2} до {3}.";

        /// <summary>
        /// Значения атрибута точки контрольной зоны выходит за установленные рамки.
        /// </summary>
        public const string POINT_INDEX_OUT_OF_RANGE =
            "A1_14. Значение индекса ({0}) точки контрольной зоны {1} должно быть в диапазоне от 0 до 255.";

        /// <summary>
        /// Нарушен порядок следования индексов точек контрольных зон.
        /// </summary>
        public const string POINT_INDEX_ORDER =
            "A1_15. Нарушен порядок следования индексов в описании контрольных зон {0} и {1}. Индексы должны следовать в возрастающем порядке.";

        /// <summary>
        /// Попытка добавить сверх лимита количество контрольных зон.
        /// </summary>
        public const string ZONE_FULL =
            "A1_16. Невозможно добавить контрольную зону, т.к. достигнут предел кол-ва обслуживаемых зон: 64.";

        /// <summary>
        /// Попытка добавить сверх лимита количество точек всех контрольных зон.
        /// </summary>
        public const string ZONE_POINT_COUNT =
            "A1_17. Суммарное кол-во точек во всех контрольных зонах превысило 256.";

        /// <summary>
        /// Logged when a control zone is described by fewer than three points, since a zone needs
        /// at least three corners to enclose an area. The text takes no format arguments.
        /// </summary>
        public const string ZONE_MIN_POINT_COUNT = 
            "A1_18. Минимальное кол-во точек описывающих контрольную зону равно трем.";

        /// <summary>
        /// Logged when repeated points leave a zone with too few distinct corners. The text takes
        /// no format arguments, so String.Format leaves it unchanged.
        /// </summary>
        public const string ZONE_BAD_DEFINED =
            "A1_19. Контрольная зона определена неправильно, слишком много повторяющихся точек.";

        /// <summary>
        /// В конфигурации пришло неверное кол-во сообщений для настройки контрольных зон
        /// </summary>
        public const string ZONE_SOURCE_MESSAGE_COUNT =
            "A1_20. Неправильный размер массива пакетов с настройками контрольных зон {0} = {1}. Должно быть {2}.";

        /// <summary>
        /// Метод класса должен быть перекрыт в потомках
        /// </summary>
        public const string NOT_IMPLEMENTED = 
            "Srv_1. Метод {0} класса {1} должен быть перекрыт в потомках. Не следует вызывать его напрямую.";

        /// <summary>
        /// The placeholders are the method name, then the class name, then the missing parameter
        /// name. The order matches the other Srv_ messages, so callers can pass arguments in the
        /// same way.
        /// </summary>
        public const string ARGUMENT_NULL =
            "Srv_2. В метод {0} класса {1} не передан параметр {2}.";

        /// <summary>
        /// The placeholders are the method name followed by the class name.
        /// </summary>
        public const string BUFFER_OVERFLOW =
            "Srv_3. Произошло переполнение буфера(метод {0} класса {1}).";

        #region Database errors

        /// <summary>
        /// Количесво колонок в хранимой таблице и полученного набора данных после выполнения команды разнятся.
        /// </summary>
        public const string DB_NUMBER_COLUMNS =
            "Srv_40. Количесво столбцов в таблице {0} и полученного набора данных после выполнения команды {1} различны.";

        /// <summary>
        /// This message has no placeholders, so it never shows which connection string was
        /// expected. It names SrvDbCommand directly, so the text must change if that type is
        /// renamed.
        /// </summary>
        public const string DB_NULL_DATAMANAGER_CTOR =
            "Srv_41. В конструктор объекта SrvDbCommand не передан параметр строка подключения.";

        /// <summary>
        /// Used when Init receives no array of data rows for an insert command. The text has no
        /// placeholders and does not identify which command failed.
        /// </summary>
        public const string DB_NULL_DATA_INSERT_COMMAND =
            "Srv_42. В метод инициализации (Init) команды вставки новых данных не передан массив строк данных";

        /// <summary>
        /// В метод DataManager.InsertDataInBuffer не передан обязательный параметр DataGpsStruct[] DataGPS.
        /// </summary>
        public const string DB_NULL_DATAGPS_PARAM =
            "Srv_43. В метод DataManager.InsertDataInBuffer не передан обязательный параматр DataGpsStruct[] DataGPS.";

        /// <summary>
        /// Количесво колонок в потеренных данных и ожидаемое количетсво data_gps_shortstruct_table_columns_count различны.
        /// </summary>
        public const string DB_NUMBER_COLUMNS_LOST_DATA =
            "Srv_44. Количесво столбцов в наборе данных пропущенных записей: {0}, и ожидаемое количество: {1}, различны.";

        /// <summary>
        /// Невозможно установить соединение с базой данных.
        /// </summary>
        public const string DB_CONNECTION =
            "Srv_45. Невозможно подключиться к базе данных. Строка подключения: {0}";

        /// <summary>
        /// The single argument is the command that did not run. The wording marks the failure as
        /// fatal to further processing, so it should only be logged where processing really stops.
        /// </summary>
        public const string DB_CRITICAL_COMMAND =
            "Srv_47. Не выполнена важная команда: {0}. Дальнейшая работа обработка невозможна.";

        /// <summary>
        /// The placeholders are the command name, the actual length of initObjects and the expected
        /// length. For example, a command expecting 3 init objects but receiving 2 produces the
        /// values {1}=2 and {2}=3.
        /// </summary>
        public const string DB_WRONG_INIT_PARAMS_LENGTH =
            "Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.";

        /// <summary>
        /// Ошибка выполнения SQL команды.
        /// </summary>
        public const string DB_COMMAND_EXECUTING_FAILED =
            "Srv_49. Ошибка выполнения команды {0}, строка подключения: {1}. \r\n Сообщение об ошибке: {2} \r\n Детализированную информацию см. ниже.";

        #endregion DataBase Errors

        /// <summary>
        /// Длина параметра-массива не соответсвует ожиданиям.
        /// </summary>
        public const string PARSING_UNEXPECTED_LENGTH_ARRAY = 
            "Srv_86. Длина параметра-массива метода {0} класса {1} не соответсвует ожиданиям. Ожидалось {2} байт, передано {3} байт.";

        /// <summary>
        /// Телетрек с указанным коротким идентификатором не зарегистрирован в базе данны
        /// </summary>
        public const string A1_TT_NOT_FOUND =
            "Srv_171. Телетрек с коротким идентификатором {0} не зарегистрирован в базе данных.";
     }
}
