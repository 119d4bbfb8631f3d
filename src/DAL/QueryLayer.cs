/*
 * Supplies the SQL text, stored-procedure names and procedure parameter names that the data layer
 * runs against either a MySQL or an MSSQL server. Each switching property reads the shared static
 * TypeDataBaseForUsing at the moment it is fetched. It returns the dialect-specific text for 0 or
 * 1, or an empty string for any other value, so that field must be set before any query is taken.
 * The two dialects differ in the parameter prefix (? versus @), in LIMIT versus TOP and in
 * identifier quoting, while table, column and parameter names stay the same. Many configuration
 * tables keep several versions of a row under one shared ID: the SELECT texts resolve that ID to
 * the highest key, and the INSERT texts add versions by reusing the ID found through ConfigMain or
 * Mobitels.
 */
using System.Linq;
using MySql.Data.MySqlClient;

namespace CyroDor.DAL
{
    public static class QueryLayer
    {

        #region Запросы в БД для обоих вариантов сервера
        
        /// <summary>
        /// Selects the dialect for every switching getter below. It starts at -1, which matches
        /// neither MySqlUse nor MssqlUse, so until it is set to 0 or 1 those getters return an
        /// empty string. As a public static field, one value applies to the whole process, and a
        /// change is seen by the next property read.
        /// </summary>
        public static int TypeDataBaseForUsing = -1;

        //MySQL - 0; MSSQL - 1
        private const int MySqlUse = 0;
        /// <summary>
        /// Every switch in this class compares against these two constants, so a further dialect
        /// would need a new constant and a new case in each getter.
        /// </summary>
        private const int MssqlUse = 1;

        /// <summary>
        /// Запрос возвращющий ID конфигурации 
        /// </summary>
        public static string SelectConfigEvent
        {
            // Returns the whole newest ConfigEvent row for a Mobitel, not just an ID. The subquery
            // takes the ConfigEvent_ID stored in the Mobitel's ConfigMain row, and among
            // ConfigEvent rows whose ID equals it, the highest ConfigEvent_ID wins. Example:
            // ConfigMain gives 4 and ConfigEvent holds (ConfigEvent_ID 10, ID 4) and (15, 4), so
            // row 15 comes back.
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        // When the Mobitel has no ConfigMain row, the subquery yields NULL and
                        // COALESCE turns it into -1, so the outer query looks for ID -1 instead of
                        // failing on a NULL comparison.
                        return @"SELECT * FROM ConfigEvent WHERE ID = COALESCE((SELECT ConfigEvent_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1) ORDER by ConfigEvent_ID DESC LIMIT 1";
                    // TOP 1 stands in for both MySQL LIMIT 1 clauses; in the outer query it
                    // applies after ORDER BY, so it still keeps the highest ConfigEvent_ID.
                    case MssqlUse:
                        return @"SELECT TOP 1 * FROM ConfigEvent WHERE ID = COALESCE((SELECT TOP 1 ConfigEvent_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1) ORDER by ConfigEvent_ID DESC";
                    // Reached whenever TypeDataBaseForUsing is neither 0 nor 1, including its
                    // initial -1; the same empty-string fallback ends every switch in this class.
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Запрос таблицы ServiceInit для контроля прав пользователя
        /// </summary>
        public static string SelectFromServiceInit
        {
            // Has no parameters and no dialect branch, so it returns the same text even while
            // TypeDataBaseForUsing is still -1. The filter is fixed to ServiceType_ID 3, the same
            // rows that SelectFromServiceInitType reads and UpdateServiceinit writes.
            get
            {
                return @"SELECT * FROM ServiceInit WHERE ServiceType_ID = 3";
            }
        }

        /// <summary>
        /// Запрос таблицы DataGpsLost_on для последующей обработки пропущенных данных по терминалу
        /// </summary>
        public static string SelectFromDataGpsLostOn
        {
            // Returns each Mobitel's Begin_SrvPacketID and End_SrvPacketID pairs sorted by
            // Mobitel_ID and then by Begin_SrvPacketID, so one Mobitel's ranges arrive together in
            // ascending start order. The text is the same for any TypeDataBaseForUsing value.
            get
            {
                return @"SELECT Mobitel_ID, Begin_SrvPacketID, End_SrvPacketID FROM datagpslost_on ORDER BY Mobitel_ID, Begin_SrvPacketID";
            }
        }

        /// <summary>
        /// Вызов Процедуры OnListMobitelConfig на сервере
        /// </summary>
        public static string OnListMobitelConfig
        {
            // Returns only the stored procedure name, without CALL, EXEC or arguments, and the
            // same string for both servers.
            get
            {
                return "OnListMobitelConfig";
            }
        }

        /// <summary>
        /// Запрос таблицы TelNumbers для загрузки в таблицу на форму
        /// </summary>
        public static string SelectFromTelNumbers
        {
            // Fixed two-column query, independent of TypeDataBaseForUsing; with no ORDER BY, row
            // order is left to the server.
            get
            {
                return @"SELECT Name, TelNumber FROM TelNumbers";
            }
        }

        /// <summary>
        /// Запрос таблицы Mobitels для загрузки в таблицу на форму
        /// </summary>
        public static string SelectFromMobitels
        {
            // Rows come back in ascending Mobitel_ID, and the text is the same for both dialects.
            get
            {
                return @"SELECT Name, Descr, Mobitel_ID FROM mobitels ORDER BY Mobitel_ID ";
            }
        }

        /// <summary>
        /// Запрос для выбора номера пользователя в таблице Serviceinit
        /// </summary>
        public static string SelectFromServiceInitType
        {
            get
            {
                // Reads only the four A1 to A4 columns of the ServiceType_ID 3 rows, the same
                // columns that UpdateServiceinit sets.
                return @"SELECT A1, A2, A3, A4 FROM serviceinit s WHERE ServiceType_ID = 3";
            }
        }

        /// <summary>
        /// Запрос выборки из таблицы ConfigZoneSet
        /// </summary>
        public static string SelectFromConfigZoneSet
        {
            get
            {
                // Returns all ZoneRelations columns for the zone sets attached to one message.
                // ConfigZoneSet rows are matched by Message_ID and joined to ZoneRelations through
                // ConfigZoneSet_ID. Because the join is inner, a set with no relations yields no
                // row, and a set with several relations yields one row for each.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT zr.* FROM ConfigZoneSet cfg JOIN ZoneRelations zr ON zr.ConfigZoneSet_ID = cfg.ConfigZoneSet_ID WHERE cfg.Message_ID = ?MessageId";
                    case MssqlUse:
                        return @"SELECT zr.* FROM ConfigZoneSet cfg JOIN ZoneRelations zr ON zr.ConfigZoneSet_ID = cfg.ConfigZoneSet_ID WHERE cfg.Message_ID = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Запрос выборки из таблицы Points
        /// </summary>
        public static string SelectFromPoints
        {
            get
            {
                // Returns the Latitude and Longitude of every point in one zone; no ORDER BY is
                // given, so this text does not fix the point order.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT Latitude, Longitude FROM Points WHERE Zone_ID = ?ZoneId";
                    case MssqlUse:
                        return @"SELECT Latitude, Longitude FROM Points WHERE Zone_ID = @ZoneId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Запрос выборки из таблицы Messages
        /// </summary>
        public static string SelectFromMessages
        {
            get
            {
                // For one Mobitel, this keeps only the newest pending message per Command_ID. The
                // inner query takes MAX(Message_ID) among rows with isNew = 1 and Direction = 1,
                // and the join back to Messages fetches that row's MessageCounter. Example:
                // command 5 with pending messages 10 and 12, and command 7 with message 11, give
                // two rows: message 12 for command 5 and message 11 for command 7.
                switch (TypeDataBaseForUsing)
                {
                    // The aliases MessageID, CommandID and MessageCounter are the column names a
                    // reader sees, and both dialects use the same ones.
                    case MySqlUse:
                        return @"SELECT m1.Message_ID AS MessageID, m1.Command_ID AS CommandID, 
                                m1.MessageCounter AS MessageCounter 
                                FROM Messages m1 JOIN ( 
                                SELECT Command_ID, MAX(Message_ID) AS MessageId 
                                FROM Messages WHERE (Mobitel_ID = ?MobitelId) AND (isNew = 1) AND (Direction = 1) GROUP BY Command_ID) m2 
                                ON m1.Message_ID = m2.MessageId";
                    case MssqlUse:
                        return @"SELECT m1.Message_ID AS MessageID, m1.Command_ID AS CommandID, 
                                m1.MessageCounter AS MessageCounter 
                                FROM Messages m1 JOIN ( 
                                SELECT Command_ID, MAX(Message_ID) AS MessageId 
                                FROM Messages WHERE (Mobitel_ID = @MobitelId) AND (isNew = 1) AND (Direction = 1) GROUP BY Command_ID) m2 
                                ON m1.Message_ID = m2.MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Запрос выборки из таблиц Messages, Mobitels, internalmobitelconfig
        /// (Выьрать только уникальные данные по конкретным параметрам)
        /// </summary>
        public static string SelectDistinctMsg
        {
            get
            {
                // Lists each Mobitel that has at least one pending message (isNew = 1, Direction =
                // 1) and a device identifier. Messages are joined to Mobitels and then to the
                // InternalMobitelConfig group named by Mobitels.InternalMobitelConfig_ID, and the
                // correlated subquery keeps only the newest row of that group. Example: a group
                // with ID 7 holding rows keyed 3 and 9 is checked only through row 9, so a
                // devIdShort set only on row 3 does not qualify.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        // DISTINCT collapses the several pending messages of one Mobitel into a
                        // single MobitelId row.
                        return @"SELECT DISTINCT msg.Mobitel_ID AS MobitelId FROM Messages msg JOIN Mobitels m ON m.Mobitel_id = msg.Mobitel_id  JOIN internalmobitelconfig c ON (c.ID = m.InternalMobitelConfig_ID) WHERE (msg.isNew = 1) AND (msg.Direction = 1) AND  (c.InternalMobitelConfig_ID = (    SELECT intConf.InternalMobitelConfig_ID    FROM internalmobitelconfig intConf    WHERE (intConf.ID = c.ID)     ORDER BY intConf.InternalMobitelConfig_ID DESC    LIMIT 1)) AND  (c.devIdShort IS NOT NULL) AND (c.devIdShort <> _cp1251'')";
                    case MssqlUse:
                        return @"SELECT DISTINCT msg.Mobitel_ID AS MobitelId
                                FROM Messages msg JOIN Mobitels m ON m.Mobitel_id = msg.Mobitel_id
                                JOIN internalmobitelconfig c ON (c.ID = m.InternalMobitelConfig_ID)
                                WHERE (msg.isNew = 1) AND (msg.Direction = 1) AND
                                (c.InternalMobitelConfig_ID = ( 
                                SELECT TOP 1 intConf.InternalMobitelConfig_ID
                                FROM internalmobitelconfig intConf
                                WHERE (intConf.ID = c.ID)
                                ORDER BY intConf.InternalMobitelConfig_ID DESC)) AND
                                (c.devIdShort IS NOT NULL)";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Выборка фразы ошибки при неудачной настройки
        /// </summary>
        public static string SelectCoalesceMessage
        {
            get
            {
                // Returns the DriverMessage text under the alias Message, with NULL mapped to an
                // empty string. A message with no ConfigDriverMessage row gives no row at all, and
                // several rows give several results.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT COALESCE(DriverMessage, '') AS Message FROM ConfigDriverMessage WHERE Message_ID = ?MessageId";
                    case MssqlUse:
                        return @"SELECT COALESCE(DriverMessage, '') AS Message FROM ConfigDriverMessage WHERE Message_ID = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Выборка данных из таблицы GpsMasks
        /// </summary>
        public static string SelectGpsMask
        {
            get
            {
                // Returns every GpsMasks column for the rows saved under one message, which is how
                // rows written by InsertIntoGpsmasks are read back.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT * FROM GpsMasks WHERE message_id = ?MessageId";
                    case MssqlUse:
                        return @"SELECT * FROM GpsMasks WHERE message_id = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Выборка данных из COALESCE(dsptId, '') AS DispatcherID, COALESCE(pswd, '') AS Password
        /// </summary>
        public static string SelectCoalesceDispatcher
        {
            get
            {
                // Returns at most one row of three strings, each with NULL replaced by an empty
                // string, so a reader gets text rather than DBNull for a missing value. There is
                // no ORDER BY, so when one message has several ConfigUnique rows, this text does
                // not fix which one is returned.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT COALESCE(dsptId, '') AS DispatcherID, COALESCE(pswd, '') AS Password, COALESCE(tmpPswd, '') AS TmpPassword FROM ConfigUnique WHERE Message_ID = ?MessageId LIMIT 1";
                    case MssqlUse:
                        return @"SELECT TOP 1 COALESCE(dsptId, '') AS DispatcherID,  COALESCE(pswd, '') AS Password,  COALESCE(tmpPswd, '') AS TmpPassword FROM ConfigUnique WHERE Message_ID = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Сложная выборка данных из таблицы ConfigSms
        /// </summary>
        public static string SelectConfigSms
        {
            get
            {
                // Resolves the three number IDs stored in ConfigSms to their SmsNumber strings
                // through separate LEFT JOINs on SmsNumbers. An ID with no matching number, such
                // as the -1 written by InsertIntoConfigSms, still returns the row, with an empty
                // string in that column. At most one row is returned per message, and the two
                // e-mail fields are also mapped from NULL to an empty string.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT COALESCE(cfg.DsptEmail, '') AS DsptEmailSMS,  COALESCE(cfg.DsptGprsEmail, '') AS DsptEmailGprs,  COALESCE(num1.SmsNumber, '') AS SmsCentre,  COALESCE(num2.SmsNumber, '') AS SmsDspt,  COALESCE(num3.SmsNumber, '') AS SmsEmailGate FROM ConfigSms cfg LEFT JOIN SmsNumbers num1 ON num1.SmsNumber_ID = cfg.SmsCenter_ID   LEFT JOIN SmsNumbers num2 ON num2.SmsNumber_ID = cfg.SmsDspt_ID   LEFT JOIN SmsNumbers num3 ON num3.SmsNumber_ID = cfg.SmsEmailGate_ID WHERE cfg.Message_ID = ?MessageId LIMIT 1";
                    case MssqlUse:
                        return @"SELECT TOP 1 COALESCE(cfg.DsptEmail, '') AS DsptEmailSMS, COALESCE(cfg.DsptGprsEmail, '') AS DsptEmailGprs, 
                                   COALESCE(num1.SmsNumber, '') AS SmsCentre, 
                                   COALESCE(num2.SmsNumber, '') AS SmsDspt, 
                                   COALESCE(num3.SmsNumber, '') AS SmsEmailGate 
                                  FROM ConfigSms cfg LEFT JOIN SmsNumbers num1 ON num1.SmsNumber_ID = cfg.SmsCenter_ID  
                                   LEFT JOIN SmsNumbers num2 ON num2.SmsNumber_ID = cfg.SmsDspt_ID  
                                   LEFT JOIN SmsNumbers num3 ON num3.SmsNumber_ID = cfg.SmsEmailGate_ID 
                                  WHERE cfg.Message_ID = @MessageId";

                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Выборка данных из таблицы ConfigTel
        /// </summary>
        public static string SelectFromConfigTel
        {
            get
            {
                // Reads the newest ConfigTel version of a Mobitel and expands its five number IDs
                // through LEFT JOINs on TelNumbers; the three accept numbers also bring their
                // Name. The version is chosen as in SelectConfigEvent: ConfigMain.ConfigTel_ID
                // selects the group, and the highest ConfigTel_ID within it wins. Any ID without a
                // TelNumbers row, including -1 stored by InsertIntoConfigTelData for an unknown
                // number, comes back as an empty string.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT COALESCE(num1.TelNumber, '') AS NumberSOS,  COALESCE(num2.TelNumber, '') AS NumberDspt,  COALESCE(num3.TelNumber, '') AS NumberAccept1,  COALESCE(num3.Name, '') AS Name1,  COALESCE(num4.TelNumber, '') AS NumberAccept2,  COALESCE(num4.Name, '') AS Name2,  COALESCE(num5.TelNumber, '') AS NumberAccept3,  COALESCE(num5.Name, '') AS Name3 FROM ConfigTel cfg LEFT JOIN TelNumbers num1 ON num1.TelNumber_ID = cfg.TelSOS   LEFT JOIN TelNumbers num2 ON num2.TelNumber_ID = cfg.TelDspt  LEFT JOIN TelNumbers num3 ON num3.TelNumber_ID = cfg.telAccept1  LEFT JOIN TelNumbers num4 ON num4.TelNumber_ID = cfg.telAccept2  LEFT JOIN TelNumbers num5 ON num5.TelNumber_ID = cfg.telAccept3 WHERE cfg.ID = COALESCE((SELECT ConfigTel_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1) ORDER by ConfigTel_ID DESC LIMIT 1";

                    case MssqlUse:
                        return @"SELECT TOP 1 COALESCE(num1.TelNumber, '') AS NumberSOS,
                                   COALESCE(num2.TelNumber, '') AS NumberDspt,
                                   COALESCE(num3.TelNumber, '') AS NumberAccept1,
                                   COALESCE(num3.Name, '') AS Name1,
                                   COALESCE(num4.TelNumber, '') AS NumberAccept2,
                                   COALESCE(num4.Name, '') AS Name2,
                                   COALESCE(num5.TelNumber, '') AS NumberAccept3,
                                   COALESCE(num5.Name, '') AS Name3
                                   FROM ConfigTel cfg LEFT JOIN TelNumbers num1 ON num1.TelNumber_ID = cfg.TelSOS
                                   LEFT JOIN TelNumbers num2 ON num2.TelNumber_ID = cfg.TelDspt
                                   LEFT JOIN TelNumbers num3 ON num3.TelNumber_ID = cfg.telAccept1
                                   LEFT JOIN TelNumbers num4 ON num4.TelNumber_ID = cfg.telAccept2
                                   LEFT JOIN TelNumbers num5 ON num5.TelNumber_ID = cfg.telAccept3
                                  WHERE cfg.ID = COALESCE((SELECT TOP 1 ConfigTel_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1)
                                  ORDER by ConfigTel_ID DESC";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Выборка данных из таблицы InternalMobitelConfig
        /// </summary>
        public static string SelectFromInternalMobitelConfig
        {
            get
            {
                // Selects by Message_ID, so it returns every configuration row saved for one
                // message, possibly several, unlike the Mobitel queries that keep only the newest
                // row of a group.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT * FROM InternalMobitelConfig WHERE Message_ID = ?MessageId";
                    case MssqlUse:
                        return @"SELECT * FROM InternalMobitelConfig WHERE Message_ID = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Выборка данных из таблицы ConfigGprsInit
        /// </summary>
        public static string SelectFromConfigGprsInit
        {
            get
            {
                // Returns Domain and InitString for each ConfigGprsInit row stored under the given
                // message, with no row limit.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT Domain, InitString FROM ConfigGprsInit WHERE Message_ID = ?MessageId";
                    case MssqlUse:
                        return @"SELECT Domain, InitString FROM ConfigGprsInit WHERE Message_ID = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Выборка данных из таблицы ConfigGprsEmail
        /// </summary>
        public static string SelectFromConfigGprsEmail
        {
            get
            {
                // Applies the version rule of SelectConfigEvent to ConfigGprsEmail through
                // ConfigMain.ConfigGprsEmail_ID. It returns at most one row, the highest
                // ConfigGprsEmail_ID in the Mobitel's group, or none when the lookup falls back to
                // -1.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT Smtpserv, Smtpun, Smtppw,  Pop3serv, Pop3un, Pop3pw FROM ConfigGprsEmail WHERE ID = COALESCE((SELECT ConfigGprsEmail_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1) ORDER by ConfigGprsEmail_ID DESC LIMIT 1";
                    case MssqlUse:
                        return @"SELECT TOP 1 Smtpserv, Smtpun, Smtppw, 
                                Pop3serv, Pop3un, Pop3pw 
                                FROM ConfigGprsEmail 
                                WHERE ID = COALESCE((SELECT TOP 1 ConfigGprsEmail_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1)
                                ORDER by ConfigGprsEmail_ID DESC";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Выборка данных из таблицы ConfigGprsMain
        /// </summary>
        public static string SelectFromConfigGprsMain
        {
            get
            {
                // Applies the same version rule through ConfigMain.ConfigGprsMain_ID and returns
                // the eight connection settings of the newest ConfigGprsMain row in the Mobitel's
                // group, or no row when the lookup gives -1.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT Mode, Apnserv, Apnun, Apnpw, Dnsserv1, Dialn1, Ispun, Isppw FROM ConfigGprsMain WHERE ID = COALESCE((SELECT ConfigGprsMain_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1) ORDER by ConfigGprsMain_ID DESC LIMIT 1";
                    case MssqlUse:
                        return @"SELECT TOP 1 Mode, Apnserv, Apnun, Apnpw, 
                                Dnsserv1, Dialn1, Ispun, Isppw
                                FROM ConfigGprsMain
                                WHERE ID = COALESCE((SELECT TOP 1 ConfigGprsMain_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1)
                                ORDER by ConfigGprsMain_ID DESC";
                    default:
                        return "";
                }
            }
        }

        #endregion

        #region Insert and Update queries

        /// <summary>
        /// Обновление таблицы ServiceInit данными из Grid'a
        /// </summary>
        public static string UpdateServiceinit
        {
            get
            {
                // Writes the four A1 to A4 values to every row with ServiceType_ID 3, the same
                // rows and columns that SelectFromServiceInitType reads; if several such rows
                // exist, all of them get the same values.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"UPDATE serviceinit SET A1 = ?A1, A2 = ?A2, A3 = ?A3, A4 = ?A4 WHERE ServiceType_ID = 3";
                    case MssqlUse:
                        return @"UPDATE serviceinit SET A1 = @A1, A2 = @A2, A3 = @A3, A4 = @A4 WHERE ServiceType_ID = 3";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Обновление таблицы Mobitels данными из Grid'a
        /// </summary>
        public static string UpdateMobitels
        {
            get
            {
                // Renames one Mobitel and replaces its description, matched by the parameter
                // MobitelID (capital ID, unlike the MobitelId used by most queries here). A
                // Mobitel_ID that does not exist updates nothing.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"UPDATE mobitels SET Name = ?NewName, Descr = ?NewDescr WHERE Mobitel_ID = ?MobitelID";
                    case MssqlUse:
                        return @"UPDATE mobitels SET Name = @NewName, Descr = @NewDescr WHERE Mobitel_ID = @MobitelID";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Вызов процедуры OnDeleteLostRange
        /// </summary>
        public static string OnDeleteLostRange
        {
            // Like OnListMobitelConfig, this is a bare procedure name shared by both servers; its
            // argument names are given by the MobitelID and BeginSrvPacketID properties that
            // follow.
            get
            {
                return "OnDeleteLostRange";
            }
        }

        /// <summary>
        /// параметр процедуры OnDeleteLostRange
        /// </summary>
        public static string MobitelID
        {
            // Returns the parameter name without a ? or @ prefix, identical for both dialects.
            get
            {
                return "MobitelID";
            }
        }

        /// <summary>
        /// параметр процедуры OnDeleteLostRange
        /// </summary>
        public static string BeginSrvPacketID
        {
            // Same unprefixed form as MobitelID; together the two names are the argument set shown
            // for OnDeleteLostRange.
            get
            {
                return "BeginSrvPacketID";
            }
        }

        /// <summary>
        /// Изменение данных в таблицы Messages 
        /// </summary>
        public static string UpdateMessages
        {
            get
            {
                // Stores the zone result in AdvCounter of the message whose Message_ID equals
                // ZoneMsgId; nothing else on the row changes.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"UPDATE Messages SET AdvCounter = ?ZoneResult WHERE Message_ID = ?ZoneMsgId";
                    case MssqlUse:
                        return @"UPDATE Messages SET AdvCounter = @ZoneResult WHERE Message_ID = @ZoneMsgId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Изменение данных в таблицы Messages 
        /// </summary>
        public static string UpdateMessagesID
        {
            get
            {
                // Marks one message as sent by clearing IsNew and setting IsSend, so it no longer
                // matches the isNew = 1 filters of SelectFromMessages, SelectDistinctMsg or
                // SelectCountMessage_Id. Time3 receives the Time parameter passed through
                // Unix_Timestamp, and Source_ID records the given source.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"UPDATE Messages SET IsNew = 0, IsSend = 1, Time3 = Unix_Timestamp(?Time), Source_ID = ?SourceId WHERE Message_ID = ?MessageId";
                    case MssqlUse:
                        return @"UPDATE Messages SET IsNew = 0, IsSend = 1, Time3 = Unix_Timestamp(@Time), Source_ID = @SourceId WHERE Message_ID = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigUnique данных 
        /// </summary>
        public static string InsertIntoConfigUnique
        {
            get
            {
                // Adds a ConfigUnique row whose ID is copied from the Mobitel's
                // ConfigMain.ConfigUnique_ID, so the new row joins that Mobitel's existing group;
                // with no ConfigMain row the ID becomes -1. Only pswd is written here, while
                // dsptId and tmpPswd are left to their column defaults.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO ConfigUnique (Name, Descr, Message_ID, pswd, ID) VALUES (?Name, ?Descr, ?Message_ID, ?pswd, (COALESCE((SELECT ConfigUnique_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1)))";
                    case MssqlUse:
                        return @"INSERT INTO ConfigUnique (Name, Descr, Message_ID, pswd, ID) VALUES (@Name, @Descr, @Message_ID, @pswd, (COALESCE((SELECT TOP 1 ConfigUnique_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1)))";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Изменение в таблице Messages информаци об isNew
        /// </summary>
        public static string UpdateMessagesSetIsNew
        {
            get
            {
                // Takes one message out of the pending set by clearing isNew and records a fixed
                // error text in DataFromService; unlike UpdateMessagesID, it leaves IsSend and the
                // time columns untouched.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"UPDATE messages SET isNew = 0, DataFromService = 'Error Settings' WHERE Message_ID = ?MessageId";
                    case MssqlUse:
                        return @"UPDATE messages SET isNew = 0, DataFromService = 'Error Settings' WHERE Message_ID = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigGprsInit данных 
        /// </summary>
        public static string InsertIntoConfigGprsInit
        {
            get
            {
                // Adds a version to the Mobitel's ConfigGprsInit group, with the group ID looked
                // up through ConfigMain.ConfigGprsInit_ID and -1 when none exists. Message_ID ties
                // the row to its message, which is how SelectFromConfigGprsInit finds it.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO ConfigGprsInit (Name, Descr, Message_ID, Domain, InitString, ID) VALUES (?Name, ?Descr, ?Message_ID, ?Domain, ?InitString, COALESCE((SELECT ConfigGprsInit_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1))";
                    case MssqlUse:
                        return @"INSERT INTO ConfigGprsInit (Name, Descr, Message_ID, Domain, InitString, ID) VALUES (@Name, @Descr, @Message_ID, @Domain, @InitString, COALESCE((SELECT TOP 1 ConfigGprsInit_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1))";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Изменение в таблице Messages информаци о delivered
        /// </summary>
        public static string UpdateMessagesDelivered
        {
            get
            {
                // Sets isDelivered and stamps Time4 for one message; isNew and IsSend are not
                // changed, so delivery is recorded apart from the sent state.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"UPDATE Messages SET isDelivered = 1, Time4 = Unix_Timestamp(?Time) WHERE Message_ID = ?MessageId";
                    case MssqlUse:
                        return @"UPDATE Messages SET isDelivered = 1, Time4 = Unix_Timestamp(@Time) WHERE Message_ID = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigEvent данных
        /// </summary>
        public static string InsertIntoConfigEvent
        {
            get
            {
                // Writes a full ConfigEvent version with 45 caller-supplied values: Name, Descr,
                // Message_ID, three timers, three distances, three GPRS flags, maskEvent1 to
                // maskEvent31, deltaTimeZone and maskSensor. MobitelId is used only to find the
                // group ID from ConfigMain.ConfigEvent_ID, which becomes -1 when the Mobitel has
                // no ConfigMain row.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO ConfigEvent (Name, Descr, Message_ID,  tmr1Log, tmr2Send, tmr3Zone, dist1Log, dist2Send, dist3Zone,   gprsEmail, gprsFtp, gprsSocket,   maskEvent1, maskEvent2, maskEvent3, maskEvent4, maskEvent5, maskEvent6,  maskEvent7, maskEvent8, maskEvent9, maskEvent10, maskEvent11, maskEvent12,  maskEvent13, maskEvent14, maskEvent15, maskEvent16, maskEvent17, maskEvent18,  maskEvent19, maskEvent20, maskEvent21, maskEvent22, maskEvent23, maskEvent24,  maskEvent25, maskEvent26, maskEvent27, maskEvent28, maskEvent29, maskEvent30,  maskEvent31, deltaTimeZone, maskSensor, ID)  VALUES (?Name, ?Descr, ?Message_ID,  ?tmr1Log, ?tmr2Send, ?tmr3Zone, ?dist1Log, ?dist2Send, ?dist3Zone,  ?gprsEmail, ?gprsFtp, ?gprsSocket,  ?maskEvent1, ?maskEvent2, ?maskEvent3, ?maskEvent4, ?maskEvent5, ?maskEvent6,  ?maskEvent7, ?maskEvent8, ?maskEvent9, ?maskEvent10, ?maskEvent11, ?maskEvent12,  ?maskEvent13, ?maskEvent14, ?maskEvent15, ?maskEvent16, ?maskEvent17, ?maskEvent18,  ?maskEvent19, ?maskEvent20, ?maskEvent21, ?maskEvent22, ?maskEvent23, ?maskEvent24,  ?maskEvent25, ?maskEvent26, ?maskEvent27, ?maskEvent28, ?maskEvent29, ?maskEvent30,  ?maskEvent31, ?deltaTimeZone, ?maskSensor,   (COALESCE((SELECT ConfigEvent_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1))) ";
                    case MssqlUse:
                        return @"INSERT INTO ConfigEvent (Name, Descr, Message_ID,  tmr1Log, tmr2Send, tmr3Zone, dist1Log, dist2Send, dist3Zone,   gprsEmail, gprsFtp, gprsSocket,   maskEvent1, maskEvent2, maskEvent3, maskEvent4, maskEvent5, maskEvent6,  maskEvent7, maskEvent8, maskEvent9, maskEvent10, maskEvent11, maskEvent12,  maskEvent13, maskEvent14, maskEvent15, maskEvent16, maskEvent17, maskEvent18,  maskEvent19, maskEvent20, maskEvent21, maskEvent22, maskEvent23, maskEvent24,  maskEvent25, maskEvent26, maskEvent27, maskEvent28, maskEvent29, maskEvent30,  maskEvent31, deltaTimeZone, maskSensor, ID)  VALUES (@Name, @Descr, @Message_ID,  @tmr1Log, @tmr2Send, @tmr3Zone, @dist1Log, @dist2Send, @dist3Zone,  @gprsEmail, @gprsFtp, @gprsSocket,  @maskEvent1, @maskEvent2, @maskEvent3, @maskEvent4, @maskEvent5, @maskEvent6,  @maskEvent7, @maskEvent8, @maskEvent9, @maskEvent10, @maskEvent11, @maskEvent12,  @maskEvent13, @maskEvent14, @maskEvent15, @maskEvent16, @maskEvent17, @maskEvent18,  @maskEvent19, @maskEvent20, @maskEvent21, @maskEvent22, @maskEvent23, @maskEvent24,  @maskEvent25, @maskEvent26, @maskEvent27, @maskEvent28, @maskEvent29, @maskEvent30,  @maskEvent31, @deltaTimeZone, @maskSensor,   (COALESCE((SELECT TOP 1 ConfigEvent_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1))) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigSms новой записи 
        /// </summary>
        public static string InsertNewConfigSms
        {
            get
            {
                // Starts a new ConfigSms group rather than a version: ID is one more than the
                // largest ConfigSms_ID. On an empty table it is 0, because MAX over no rows is
                // NULL, NULL + 1 stays NULL, and COALESCE replaces that with 0. Example: a largest
                // ConfigSms_ID of 41 gives ID 42. Only Name and Descr are filled.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT Into configsms (Name, Descr, ID) VALUES (?Name, ?Descr, COALESCE((SELECT max(ConfigSms_ID) + 1 from configsms c), 0)) ";
                    case MssqlUse:
                        return @"INSERT Into configsms (Name, Descr, ID) VALUES (@Name, @Descr, COALESCE((SELECT max(ConfigSms_ID) + 1 from configsms c), 0)) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigGprsMain новой записи 
        /// </summary>
        public static string InsertNewConfigGprsMain
        {
            get
            {
                // Same max + 1 or 0 rule as InsertNewConfigSms, computed over ConfigGprsMain_ID.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT Into configgprsmain (Name, Descr, ID) VALUES (?Name, ?Descr, COALESCE((SELECT max(ConfigGprsMain_ID) + 1 from configgprsmain c), 0)) ";
                    case MssqlUse:
                        return @"INSERT Into configgprsmain (Name, Descr, ID) VALUES (@Name, @Descr, COALESCE((SELECT max(ConfigGprsMain_ID) + 1 from configgprsmain c), 0)) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigGprsEmail новой записи 
        /// </summary>
        public static string InsertNewConfigGprsEmail
        {
            get
            {
                // Same max + 1 or 0 rule as InsertNewConfigSms, computed over ConfigGprsEmail_ID.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT Into configgprsemail (Name, Descr, ID) VALUES (?Name, ?Descr, COALESCE((SELECT max(ConfigGprsEmail_ID) + 1 from configgprsemail c), 0)) ";
                    case MssqlUse:
                        return @"INSERT Into configgprsemail (Name, Descr, ID) VALUES (@Name, @Descr, COALESCE((SELECT max(ConfigGprsEmail_ID) + 1 from configgprsemail c), 0)) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Udate параметра IsDelivered
        /// </summary>
        public static string UpdateMessagesIsDelivered
        {
            get
            {
                // Same update as UpdateMessagesDelivered, but it also overwrites DataFromService
                // with a fixed error text.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"UPDATE Messages SET isDelivered = 1, Time4 = Unix_Timestamp(?Time), DataFromService = 'Lanralin reported about ERROR' WHERE Message_ID = ?MessageId";
                    case MssqlUse:
                        return @"UPDATE Messages SET isDelivered = 1, Time4 = Unix_Timestamp(@Time), DataFromService = 'Lanralin reported about ERROR' WHERE Message_ID = @MessageId";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавить в конец таблицы данных данные для gpsMask
        /// </summary>
        public static string InsertIntoGpsmasks
        {
            get
            {
                // Plain insert of caller-supplied values; unlike the configuration inserts, it
                // looks nothing up, so Mobitel_ID and Message_ID are stored exactly as given.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO gpsmasks (Name, Descr, Mobitel_ID, Message_ID, LastRecords, WhatSend, MaxSmsNum ) VALUES (?Name, ?Descr, ?Mobitel_ID, ?Message_ID, ?LastRecords, ?WhatSend, ?MaxSmsNum )";
                    case MssqlUse:
                        return @"INSERT INTO gpsmasks (Name, Descr, Mobitel_ID, Message_ID, LastRecords, WhatSend, MaxSmsNum ) VALUES (@Name, @Descr, @Mobitel_ID, @Message_ID, @LastRecords, @WhatSend, @MaxSmsNum )";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigGprsEmail данных
        /// </summary>
        public static string InsertIntoConfigGprsEmail
        {
            get
            {
                // Adds a ConfigGprsEmail version carrying the SMTP and POP3 settings, with the
                // group ID from ConfigMain.ConfigGprsEmail_ID or -1. SelectFromConfigGprsEmail
                // reads these six columns back from the newest version.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO ConfigGprsEmail (Name, Descr, Message_ID,  Smtpserv, Smtpun, Smtppw, Pop3serv, Pop3un, Pop3pw, ID) VALUES (?Name, ?Descr, ?Message_ID,   ?Smtpserv, ?Smtpun, ?Smtppw, ?Pop3serv, ?Pop3un, ?Pop3pw,   COALESCE((SELECT ConfigGprsEmail_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1))";
                    case MssqlUse:
                        return @"INSERT INTO ConfigGprsEmail (Name, Descr, Message_ID,  Smtpserv, Smtpun, Smtppw, Pop3serv, Pop3un, Pop3pw, ID) VALUES (@Name, @Descr, @Message_ID,   @Smtpserv, @Smtpun, @Smtppw, @Pop3serv, @Pop3un, @Pop3pw,   COALESCE((SELECT TOP 1 ConfigGprsEmail_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1))";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ServiceSend данных
        /// </summary>
        public static string InsertIntoServicesend
        {
            get
            {
                // Starts a new servicesend group with the max + 1 or 0 rule, computed over
                // ServiceSend_ID.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO servicesend (Name, Descr, ID) VALUES (?Name, ?Descr, COALESCE((SELECT max(ServiceSend_ID) + 1 from servicesend c), 0))";
                    case MssqlUse:
                        return @"INSERT INTO servicesend (Name, Descr, ID) VALUES (@Name, @Descr, COALESCE((SELECT max(ServiceSend_ID) + 1 from servicesend c), 0))";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ServiceSend данных
        /// </summary>
        public static string InsertIntoServicesendCoalesce
        {
            get
            {
                // Adds a servicesend row to the group the Mobitel already points at through
                // mobitels.ServiceSend_ID, found with the parameter named Mobitel. It stores in
                // telMobitel the TelNumber_ID of the given number. Each lookup falls back to 0
                // when nothing matches, and SelectMobitelTelNumber reads the same two links.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO servicesend (Name, Descr, ID, telMobitel) VALUES (?Name, ?Descr, COALESCE((SELECT m.ServiceSend_ID FROM mobitels m WHERE m.Mobitel_ID = ?Mobitel), 0), COALESCE((SELECT TelNumber_ID from telnumbers t WHERE TelNumber = ?telMobitel), 0))";
                    case MssqlUse:
                        return @"INSERT INTO servicesend (Name, Descr, ID, telMobitel) VALUES (@Name, @Descr, COALESCE((SELECT m.ServiceSend_ID FROM mobitels m WHERE m.Mobitel_ID = @Mobitel), 0), COALESCE((SELECT TelNumber_ID from telnumbers t WHERE TelNumber = @telMobitel), 0))";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец ConfigTel новой строки
        /// </summary>
        public static string InsertIntoConfigTel
        {
            get
            {
                // Starts a new ConfigTel group with the max + 1 or 0 rule, computed over
                // ConfigTel_ID, filling only Name and Descr.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO ConfigTel (Name, Descr, ID) VALUES (?Name, ?Descr, COALESCE((SELECT max(ConfigTel_ID) + 1 from ConfigTel c), 0)) ";
                    case MssqlUse:
                        return @"INSERT INTO ConfigTel (Name, Descr, ID) VALUES (@Name, @Descr, COALESCE((SELECT max(ConfigTel_ID) + 1 from ConfigTel c), 0)) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы TelNumbers
        /// </summary>
        public static string InsertIntoTelNumbers
        {
            get
            {
                // Plain insert. A number stored here can be found by the TelNumber lookups in
                // InsertIntoConfigTelData and InsertIntoServicesendCoalesce, which otherwise store
                // -1 or 0.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO TelNumbers (Name, TelNumber) VALUES (?Name, ?TelNumber)";
                    case MssqlUse:
                        return @"INSERT INTO TelNumbers (Name, TelNumber) VALUES (@Name, @TelNumber)";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Выборка данных из таблицы TElNumbers
        /// </summary>
        public static string SelectMobitelTelNumber
        {
            get
            {
                // Follows two links to one phone number. The Mobitel's ServiceSend_ID selects a
                // servicesend group, the row with the highest ServiceSend_ID in that group gives
                // telMobitel, and that TelNumber_ID selects the number. Each missing link becomes
                // 0, so the last step then looks for TelNumber_ID 0.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT t.TelNumber FROM telnumbers t WHERE t.TelNumber_ID = COALESCE((SELECT s.telMobitel FROM servicesend s WHERE s.ID = COALESCE((SELECT m.ServiceSend_ID FROM mobitels m WHERE m.Mobitel_ID = ?MobitelId LIMIT 1), 0) ORDER by s.ServiceSend_ID DESC LIMIT 1), 0) ";
                    case MssqlUse:
                        return @"SELECT t.TelNumber FROM telnumbers t WHERE t.TelNumber_ID = COALESCE((SELECT TOP 1 s.telMobitel FROM servicesend s WHERE s.ID = COALESCE((SELECT TOP 1 m.ServiceSend_ID FROM mobitels m WHERE m.Mobitel_ID = @MobitelId), 0) ORDER by s.ServiceSend_ID DESC), 0) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Обновление данных в таблице Messages
        /// </summary>
        public static string UpdateMessagesOne
        {
            get
            {
                // For one Mobitel and Command_ID, this clears IsNew and sets Source_ID to 0 on
                // every pending row (IsNew = 1, Direction = 1) not yet sent (IsSend = 0) whose
                // MessageCounter is below the given one. Example: pending counters 3, 5 and 8 with
                // MessageCounter 8 clear the rows with 3 and 5 and leave 8 pending, because the
                // comparison is strict.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"UPDATE Messages SET IsNew = 0, Source_ID = 0  WHERE (Mobitel_ID = ?MobitelId) AND (Command_id = ?CommandId) AND   (IsNew = 1) AND (Direction = 1) AND (IsSend = 0) AND (MessageCounter < ?MessageCounter)";
                    case MssqlUse:
                        return @"UPDATE Messages SET IsNew = 0, Source_ID = 0  WHERE (Mobitel_ID = @MobitelId) AND (Command_id = @CommandId) AND   (IsNew = 1) AND (Direction = 1) AND (IsSend = 0) AND (MessageCounter < @MessageCounter)";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigSms данных
        /// </summary>
        public static string InsertIntoConfigSms
        {
            get
            {
                // Turns the three number strings into SmsNumber_ID values by lookup, storing -1
                // for any number not in SmsNumbers, so SelectConfigSms later shows that field as
                // an empty string. The group ID is the Mobitel's ConfigMain.ConfigSms_ID, or -1.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT Into configsms (Name, Descr, Message_ID, smsCenter_ID, smsDspt_ID, smsEmailGate_ID, dsptEmail, dsptGprsEmail, ID) VALUES (?Name, ?Descr, ?Message_ID, (COALESCE((SELECT SmsNumber_ID FROM SmsNumbers WHERE smsNumber = ?SmsCenterNumber LIMIT 1), -1)), (COALESCE((SELECT SmsNumber_ID FROM SmsNumbers WHERE smsNumber = ?SmsDsptNumber LIMIT 1), -1)), (COALESCE((SELECT SmsNumber_ID FROM SmsNumbers WHERE smsNumber = ?SmsEmailGateNumber LIMIT 1), -1)), ?dsptEmail, ?dsptGprsEmail, (COALESCE((SELECT ConfigSms_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1)))";
                    case MssqlUse:
                        return @"INSERT Into configsms (Name, Descr, Message_ID, smsCenter_ID, smsDspt_ID, smsEmailGate_ID, dsptEmail, dsptGprsEmail, ID) VALUES (@Name, @Descr, @Message_ID, (COALESCE((SELECT TOP 1 SmsNumber_ID FROM SmsNumbers WHERE smsNumber = @SmsCenterNumber), -1)), (COALESCE((SELECT TOP 1 SmsNumber_ID FROM SmsNumbers WHERE smsNumber = @SmsDsptNumber), -1)), (COALESCE((SELECT TOP 1 SmsNumber_ID FROM SmsNumbers WHERE smsNumber = @SmsEmailGateNumber), -1)), @dsptEmail, @dsptGprsEmail, (COALESCE((SELECT TOP 1 ConfigSms_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1)))";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы InternalMobitelConfig данных
        /// </summary>
        public static string InsertIntoInternalMobitelConfig
        {
            get
            {
                // Adds a version to the Mobitel's InternalMobitelConfig group, taking the group ID
                // from Mobitels.InternalMobitelConfig_ID rather than from ConfigMain. If its
                // InternalMobitelConfig_ID is the highest in the group, this row becomes the one
                // that SelectDistinctMsg, SelectCountMessage_Id and SelectMobitel_ID compare.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO InternalMobitelConfig (Name, Descr, Message_ID,  devIdShort, devIdLong, verProtocolShort, verProtocolLong,  moduleIdGps, moduleIdGsm, moduleIdRf, moduleIdSs, moduleIdMm, ID) VALUES (?Name, ?Descr, ?Message_ID,  ?devIdShort, ?devIdLong, ?verProtocolShort, ?verProtocolLong,  ?moduleIdGps, ?moduleIdGsm, ?moduleIdRf, ?moduleIdSs, ?moduleIdMm,  COALESCE((SELECT InternalMobitelConfig_ID FROM Mobitels WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1))";
                    case MssqlUse:
                        return @"INSERT INTO InternalMobitelConfig (Name, Descr, Message_ID,  devIdShort, devIdLong, verProtocolShort, verProtocolLong,  moduleIdGps, moduleIdGsm, moduleIdRf, moduleIdSs, moduleIdMm, ID) VALUES (@Name, @Descr, @Message_ID,  @devIdShort, @devIdLong, @verProtocolShort, @verProtocolLong,  @moduleIdGps, @moduleIdGsm, @moduleIdRf, @moduleIdSs, @moduleIdMm,  COALESCE((SELECT TOP 1 InternalMobitelConfig_ID FROM Mobitels WHERE Mobitel_ID = @MobitelId), -1))";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigGprsMain данных
        /// </summary>
        public static string InsertIntoConfigGprsMain
        {
            get
            {
                // Adds a ConfigGprsMain version with the eight connection settings that
                // SelectFromConfigGprsMain reads back, grouped under ConfigMain.ConfigGprsMain_ID
                // or -1.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO ConfigGprsMain (Name, Descr, Message_ID,  Mode, Apnserv, Apnun, Apnpw, Dnsserv1, Dialn1, Ispun, Isppw, ID)  VALUES (?Name, ?Descr, ?Message_ID,   ?Mode, ?Apnserv, ?Apnun, ?Apnpw, ?Dnsserv1, ?Dialn1, ?Ispun, ?Isppw,  COALESCE((SELECT ConfigGprsMain_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1))";
                    case MssqlUse:
                        return @"INSERT INTO ConfigGprsMain (Name, Descr, Message_ID,  Mode, Apnserv, Apnun, Apnpw, Dnsserv1, Dialn1, Ispun, Isppw, ID)  VALUES (@Name, @Descr, @Message_ID,   @Mode, @Apnserv, @Apnun, @Apnpw, @Dnsserv1, @Dialn1, @Ispun, @Isppw,  COALESCE((SELECT TOP 1 ConfigGprsMain_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1))";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigMain данных
        /// </summary>
        public static string InsertIntoConfigMainData
        {
            get
            {
                // Writes one ConfigMain row linking a Mobitel to the group IDs of eleven
                // configuration tables, all passed in by the caller. The lookups in the other
                // queries read these columns, so for a Mobitel without this row they fall back to
                // -1.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO configmain (Name, Descr, Mobitel_ID, ConfigEvent_ID,  ConfigTel_ID, ConfigSms_ID, ConfigGprsMain_ID, ConfigGprsEmail_ID,  ConfigOther_ID, ConfigDriverMessage_ID, ConfigUnique_ID, ConfigZoneSet_ID,  ConfigSensorSet_ID, ConfigGprsInit_ID) VALUES (?Name, ?Descr, ?Mobitel_ID, ?ConfigEvent_ID,  ?ConfigTel_ID, ?ConfigSms_ID, ?ConfigGprsMain_ID, ?ConfigGprsEmail_ID,  ?ConfigOther_ID, ?ConfigDriverMessage_ID, ?ConfigUnique_ID, ?ConfigZoneSet_ID,  ?ConfigSensorSet_ID, ?ConfigGprsInit_ID) ";
                    case MssqlUse:
                        return @"INSERT INTO configmain (Name, Descr, Mobitel_ID, ConfigEvent_ID,  ConfigTel_ID, ConfigSms_ID, ConfigGprsMain_ID, ConfigGprsEmail_ID,  ConfigOther_ID, ConfigDriverMessage_ID, ConfigUnique_ID, ConfigZoneSet_ID,  ConfigSensorSet_ID, ConfigGprsInit_ID)  VALUES (@Name, @Descr, @Mobitel_ID, @ConfigEvent_ID,  @ConfigTel_ID, @ConfigSms_ID, @ConfigGprsMain_ID, @ConfigGprsEmail_ID,  @ConfigOther_ID, @ConfigDriverMessage_ID, @ConfigUnique_ID, @ConfigZoneSet_ID,  @ConfigSensorSet_ID, @ConfigGprsInit_ID) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы COnfigEvent данных с пустыми оставльными полями
        /// </summary>
        public static string InsertConfigEvent
        {
            get
            {
                // Starts a new ConfigEvent group with only Name and Descr, using the max + 1 or 0
                // rule of InsertNewConfigSms over ConfigEvent_ID; the other columns keep their
                // defaults.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO ConfigEvent (Name, Descr, ID) VALUES (?Name, ?Descr, COALESCE((SELECT max(ConfigEvent_ID) + 1 from ConfigEvent c), 0)) ";
                    case MssqlUse:
                        return @"INSERT INTO ConfigEvent (Name, Descr, ID) VALUES (@Name, @Descr, COALESCE((SELECT max(ConfigEvent_ID) + 1 from ConfigEvent c), 0)) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigMain данных с пустыми полями
        /// </summary>
        public static string InsertConfigmain
        {
            get
            {
                // Same statement, columns and parameters as InsertIntoConfigMainData, but kept as
                // a separate property, so a change to one does not reach the other.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO configmain (Name, Descr, Mobitel_ID, ConfigEvent_ID,  ConfigTel_ID, ConfigSms_ID, ConfigGprsMain_ID, ConfigGprsEmail_ID,  ConfigOther_ID, ConfigDriverMessage_ID, ConfigUnique_ID, ConfigZoneSet_ID,  ConfigSensorSet_ID, ConfigGprsInit_ID)  VALUES (?Name, ?Descr, ?Mobitel_ID, ?ConfigEvent_ID,  ?ConfigTel_ID, ?ConfigSms_ID, ?ConfigGprsMain_ID, ?ConfigGprsEmail_ID,  ?ConfigOther_ID, ?ConfigDriverMessage_ID, ?ConfigUnique_ID, ?ConfigZoneSet_ID,  ?ConfigSensorSet_ID, ?ConfigGprsInit_ID) ";
                    case MssqlUse:
                        return @"INSERT INTO configmain (Name, Descr, Mobitel_ID, ConfigEvent_ID,  ConfigTel_ID, ConfigSms_ID, ConfigGprsMain_ID, ConfigGprsEmail_ID,  ConfigOther_ID, ConfigDriverMessage_ID, ConfigUnique_ID, ConfigZoneSet_ID,  ConfigSensorSet_ID, ConfigGprsInit_ID)  VALUES (@Name, @Descr, @Mobitel_ID, @ConfigEvent_ID,  @ConfigTel_ID, @ConfigSms_ID, @ConfigGprsMain_ID, @ConfigGprsEmail_ID,  @ConfigOther_ID, @ConfigDriverMessage_ID, @ConfigUnique_ID, @ConfigZoneSet_ID,  @ConfigSensorSet_ID, @ConfigGprsInit_ID) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы ConfigTel данных
        /// </summary>
        public static string InsertIntoConfigTelData
        {
            get
            {
                // Stores a ConfigTel version for a Mobitel, converting each of the five
                // phone-number strings to its TelNumber_ID and storing -1 when the number is not
                // in Telnumbers. The group ID comes from ConfigMain.ConfigTel_ID, which
                // SelectFromConfigTel uses to read the newest version back.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @" INSERT INTO ConfigTel (Name, Descr, Message_ID,  telSOS, telDspt, telAccept1, telAccept2, telAccept3, ID)  VALUES (?Name, ?Descr, ?Message_ID,   (COALESCE((SELECT TelNumber_ID FROM Telnumbers WHERE TelNumber = ?telSOS LIMIT 1), -1)),  (COALESCE((SELECT TelNumber_ID FROM Telnumbers WHERE TelNumber = ?telDspt LIMIT 1), -1)),  (COALESCE((SELECT TelNumber_ID FROM Telnumbers WHERE TelNumber = ?telAccept1 LIMIT 1), -1)),  (COALESCE((SELECT TelNumber_ID FROM Telnumbers WHERE TelNumber = ?telAccept2 LIMIT 1), -1)),  (COALESCE((SELECT TelNumber_ID FROM Telnumbers WHERE TelNumber = ?telAccept3 LIMIT 1), -1)),  (COALESCE((SELECT ConfigTel_ID FROM ConfigMain WHERE Mobitel_ID = ?MobitelId LIMIT 1), -1))) ";
                    case MssqlUse:
                        return @" INSERT INTO ConfigTel (Name, Descr, Message_ID,  telSOS, telDspt, telAccept1, telAccept2, telAccept3, ID)  VALUES (@Name, @Descr, @Message_ID,   (COALESCE((SELECT TOP 1 TelNumber_ID FROM Telnumbers WHERE TelNumber = @telSOS), -1)),  (COALESCE((SELECT TOP 1 TelNumber_ID FROM Telnumbers WHERE TelNumber = @telDspt), -1)),  (COALESCE((SELECT TOP 1 TelNumber_ID FROM Telnumbers WHERE TelNumber = @telAccept1), -1)),  (COALESCE((SELECT TOP 1 TelNumber_ID FROM Telnumbers WHERE TelNumber = @telAccept2), -1)),  (COALESCE((SELECT TOP 1 TelNumber_ID FROM Telnumbers WHERE TelNumber = @telAccept3), -1)),  (COALESCE((SELECT TOP 1 ConfigTel_ID FROM ConfigMain WHERE Mobitel_ID = @MobitelId), -1))) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы Sources данных
        /// </summary>
        public static string InsertIntoSources
        {
            get
            {
                // Plain two-column insert with no lookups, the same shape for both dialects apart
                // from the parameter prefix.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO Sources (SourceText, SourceError) VALUES (?SourceText, ?SourceError)";
                    case MssqlUse:
                        return @"INSERT INTO Sources (SourceText, SourceError) VALUES (@SourceText, @SourceError)";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Обновить киючевое звначение в таблице InternalMobitelConfig
        /// </summary>
        public static string UpdateID
        {
            get
            {
                // Sets a row's group ID to its own key: the row whose InternalMobitelConfig_ID
                // equals LastID gets ID = LastID. Applied to a row just added by
                // InsertInternalMobitelConfig, which writes ID 0, it makes that row the first
                // member of its own group. Example: new key 57 turns (57, ID 0) into (57, ID 57).
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"UPDATE InternalMobitelConfig SET ID=?LastID WHERE InternalMobitelConfig_ID = ?LastID";
                    case MssqlUse:
                        return @"UPDATE InternalMobitelConfig SET ID=@LastID WHERE InternalMobitelConfig_ID = @LastID";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы InternalMobitelConfig данных
        /// </summary>
        public static string InsertInternalMobitelConfig
        {
            get
            {
                // Same columns as InsertIntoInternalMobitelConfig, but the ID is fixed at 0
                // instead of looked up, so the row stays in group 0 until UpdateID or another
                // update sets its ID.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO InternalMobitelConfig (Name, Descr, Message_ID,  devIdShort, devIdLong, verProtocolShort, verProtocolLong,  moduleIdGps, moduleIdGsm, moduleIdRf, moduleIdSs, moduleIdMm, ID) VALUES (?Name, ?Descr, ?Message_ID,  ?devIdShort, ?devIdLong, ?verProtocolShort, ?verProtocolLong,  ?moduleIdGps, ?moduleIdGsm, ?moduleIdRf, ?moduleIdSs, ?moduleIdMm, 0)";
                    case MssqlUse:
                        return @"INSERT INTO InternalMobitelConfig (Name, Descr, Message_ID,  devIdShort, devIdLong, verProtocolShort, verProtocolLong,  moduleIdGps, moduleIdGsm, moduleIdRf, moduleIdSs, moduleIdMm, ID) VALUES (@Name, @Descr, @Message_ID,  @devIdShort, @devIdLong, @verProtocolShort, @verProtocolLong,  @moduleIdGps, @moduleIdGsm, @moduleIdRf, @moduleIdSs, @moduleIdMm, 0)";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы Messages данных
        /// </summary>
        public static string InsertMessages
        {
            get
            {
                // Stores a message with every column supplied by the caller. A row written with
                // isNew 1 and Direction 1 joins the pending set read by SelectFromMessages and
                // UpdateMessagesOne.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO Messages (Time1, Time2, isNew, Direction, Command_ID, Source_ID, Address, DataFromService, Mobitel_ID, crc, MessageCounter) VALUES (?Time1, ?Time2, ?isNew, ?Direction, ?Command_ID, ?Source_ID, ?Address, ?DataFromService, ?Mobitel_ID, ?crc, ?MessageCounter)";
                    case MssqlUse:
                        return @"INSERT INTO Messages (Time1, Time2, isNew, Direction, Command_ID, Source_ID, Address, DataFromService, Mobitel_ID, crc, MessageCounter) VALUES (@Time1, @Time2, @isNew, @Direction, @Command_ID, @Source_ID, @Address, @DataFromService, @Mobitel_ID, @crc, @MessageCounter)";
                    default:
                        return "";
                }
            }
        }
        #endregion
        #region Запросы для синхронизации устройст

        /// <summary>
        /// Выбор номера мобитела по его ключу
        /// </summary>
        public static string SelectMobitel_ID
        {
            get
            {
                // Finds the Mobitel whose current device configuration carries the given
                // devIdShort, comparing only the newest row of each InternalMobitelConfig group,
                // as SelectDistinctMsg does. If an older version holds the value but the newest
                // does not, no Mobitel is returned; if several Mobitels match, each one is
                // returned.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT m.Mobitel_ID AS MobitelID FROM mobitels m JOIN internalmobitelconfig c    ON (c.ID = m.InternalMobitelConfig_ID) WHERE (c.InternalMobitelConfig_ID = (   SELECT intConf.InternalMobitelConfig_ID   FROM internalmobitelconfig intConf   WHERE (intConf.ID = c.ID)    ORDER BY intConf.InternalMobitelConfig_ID DESC   LIMIT 1)) AND (c.devIdShort = ?devIdShort) ";
                    case MssqlUse:
                        return @"SELECT m.Mobitel_ID AS MobitelID FROM mobitels m JOIN internalmobitelconfig c    ON (c.ID = m.InternalMobitelConfig_ID) WHERE (c.InternalMobitelConfig_ID = (   SELECT TOP 1 intConf.InternalMobitelConfig_ID   FROM internalmobitelconfig intConf   WHERE (intConf.ID = c.ID)    ORDER BY intConf.InternalMobitelConfig_ID DESC   )) AND (c.devIdShort = @devIdShort) ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Удаление строки из таблицы InternalMobitelConfig по её номеру
        /// </summary>
        public static string DeleteInternalMobitelConfig
        {
            get
            {
                // Removes every version in the InternalMobitelConfig group the Mobitel points at,
                // since all rows whose ID equals Mobitels.InternalMobitelConfig_ID match the join.
                // The join needs the Mobitel row, so this must run before DeleteFromMobitels; in
                // the other order it finds nothing to delete.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"DELETE c FROM internalmobitelconfig c JOIN mobitels m ON m.InternalMobitelConfig_ID = c.ID WHERE m.Mobitel_ID = ?MobitelID";
                    case MssqlUse:
                        return @"DELETE c FROM internalmobitelconfig c JOIN mobitels m ON m.InternalMobitelConfig_ID = c.ID WHERE m.Mobitel_ID = @MobitelID";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Удаление строки из Таблицы Mobitels
        /// </summary>
        public static string DeleteFromMobitels
        {
            get
            {
                // Deletes only the mobitels row; this statement does not touch rows in other
                // tables that carry this Mobitel_ID.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"DELETE FROM mobitels WHERE Mobitel_ID = ?MobitelID";
                    case MssqlUse:
                        return @"DELETE FROM mobitels WHERE Mobitel_ID = @MobitelID";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Вызов Процедуры OnTransferBuffer на сервере
        /// </summary>
        public static string OnTransferBuffer
        {
            // Bare procedure name, the same for both servers, with no arguments named here.
            get
            {
                return "OnTransferBuffer";
            }
        }

        /// <summary>
        /// Выборка количества новых сообщений о синхронизации устройств
        /// </summary>
        public static string SelectCountMessage_Id
        {
            get
            {
                // Uses the same joins and filters as SelectDistinctMsg in each dialect but counts
                // messages instead of listing Mobitels, so a Mobitel with three pending messages
                // adds 3 here but only one row there.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"SELECT COUNT(msg.Message_ID) FROM Messages msg JOIN Mobitels m ON m.Mobitel_id = msg.Mobitel_id  JOIN internalmobitelconfig c ON (c.ID = m.InternalMobitelConfig_ID) WHERE (msg.isNew = 1) AND (msg.Direction = 1) AND  (c.InternalMobitelConfig_ID = (    SELECT intConf.InternalMobitelConfig_ID    FROM internalmobitelconfig intConf    WHERE (intConf.ID = c.ID)     ORDER BY intConf.InternalMobitelConfig_ID DESC    LIMIT 1)) AND  (c.devIdShort IS NOT NULL) AND (c.devIdShort <> _cp1251'')";
                    case MssqlUse:
                        return @"SELECT COUNT(msg.Message_ID) FROM Messages msg JOIN Mobitels m ON m.Mobitel_id = msg.Mobitel_id  JOIN internalmobitelconfig c ON (c.ID = m.InternalMobitelConfig_ID) WHERE (msg.isNew = 1) AND (msg.Direction = 1) AND  (c.InternalMobitelConfig_ID = (    SELECT TOP 1 intConf.InternalMobitelConfig_ID    FROM internalmobitelconfig intConf    WHERE (intConf.ID = c.ID)     ORDER BY intConf.InternalMobitelConfig_ID DESC    )) AND  (c.devIdShort IS NOT NULL)";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в конец таблицы DataGpsBuffer_on данных
        /// </summary>
        public static string InsertIntoDatagpsBuffer_on
        {
            get
            {
                // Returns only the head of a multi-row INSERT ending in VALUES, so the caller must
                // append one or more parenthesised, comma-separated tuples of twenty values in the
                // listed column order. Events is quoted with backticks for MySQL and brackets for
                // MSSQL, the identifier quoting of each server; the line breaks and tabs inside
                // the string are whitespace to the SQL parser.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO datagpsbuffer_on 
		                (Mobitel_ID, LogID, UnixTime, Latitude, Longitude, Speed, Direction, Altitude,Valid,
		                Sensor1, Sensor2, Sensor3, Sensor4, Sensor5, Sensor6, Sensor7, Sensor8,  
		                `Events`, whatIs, SrvPacketID) VALUES ";
                    case MssqlUse:
                        return @"INSERT INTO datagpsbuffer_on 
		                (Mobitel_ID, LogID, UnixTime, Latitude, Longitude, Speed, Direction, Altitude,Valid,
		                Sensor1, Sensor2, Sensor3, Sensor4, Sensor5, Sensor6, Sensor7, Sensor8,  
		                [Events], whatIs, SrvPacketID) VALUES ";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Добавление в новую строку для новых устройств
        /// </summary>
        public static string InsertIntoNewMobitels
        {
            get
            {
                // Adds a mobitels row whose links to its InternalMobitelConfig group, three map
                // styles and servicesend group are all passed in. Nothing is looked up, so these
                // values decide which groups DeleteInternalMobitelConfig, SelectMobitel_ID and
                // SelectMobitelTelNumber later reach.
                switch (TypeDataBaseForUsing)
                {
                    case MySqlUse:
                        return @"INSERT INTO mobitels (Name, Descr, InternalMobitelConfig_ID,  MapStyleLine_ID, MapStyleLastPoint_ID, MapStylePoint_ID, ServiceSend_ID) VALUES (?Name, ?Descr, ?InternalMobitelConfig_ID,  ?MapStyleLine_ID, ?MapStyleLastPoint_ID, ?MapStylePoint_ID, ?ServiceSend_ID)";
                    case MssqlUse:
                        return @"INSERT INTO mobitels (Name, Descr, InternalMobitelConfig_ID,  MapStyleLine_ID, MapStyleLastPoint_ID, MapStylePoint_ID, ServiceSend_ID) VALUES (@Name, @Descr, @InternalMobitelConfig_ID,  @MapStyleLine_ID, @MapStyleLastPoint_ID, @MapStylePoint_ID, @ServiceSend_ID)";
                    default:
                        return "";
                }
            }
        }
        #endregion
    }
}
