/*
 * Provides the database operations for a telematics service: it loads the device map, records
 * incoming messages and device configuration, manages devices, phone numbers and service settings,
 * and stores GPS points. Each operation takes a typed command from the command cache, calls Init
 * with its arguments, and then either Execute or ExecuteReader; readers are walked through a
 * DriverDb wrapper. The shared state is dictMobitelID, which FillMobitelCfg fills from DevIdShort
 * to MobitelID. LoadMobitelDescriptions, UpdateMobitel, SavePhoneTt and GetPhoneTt depend on that
 * map, so FillMobitelCfg must run before them. Failures come back as ExecutionStatus values rather
 * than exceptions, except in FillMobitelCfg and the dictionary lookups.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using CyroDor.Cache;
using CyroDor.SrvDBCommand;
using CyroDor.SrvDBCommand.Factory;
using CyroDor.DAL;
using CyroDor.Entity;
using CyroDor.TDBCommand;

namespace CyroDor
{
    /// <summary>
    /// Gathers every database call of the service behind methods that return ExecutionStatus, so
    /// callers never handle commands or readers directly.
    /// </summary>
    internal class DbDataManager
    {
        /// <summary>
        /// Source of every command object used below; each method asks it for a command by type,
        /// then initialises and runs that command.
        /// </summary>
        protected readonly ICommandCache _commandCache;
        /// <summary>
        /// Maps a device's DevIdShort string to its numeric MobitelID; it holds one entry per short
        /// id and stays empty until FillMobitelCfg has run.
        /// </summary>
        public Dictionary<string, int> dictMobitelID = new Dictionary<string, int>();

        /// <summary>
        /// The connection string goes only to the command factory, so every command this manager
        /// runs uses that one database.
        /// </summary>
        public DbDataManager(string connectStr)
        {
            _commandCache = new CommandCache(new DbCommandFactory(connectStr));
        }

        /// <summary>
        /// Rebuilds dictMobitelID from the device configuration query and returns the reader
        /// status; unlike the other readers here, it lets exceptions reach the caller.
        /// </summary>
        public ExecutionStatus FillMobitelCfg()
        {
            ExecutionStatus status = ExecutionStatus.ERROR_DB;
            ISrvDbCommand command = null;
            try
            {
                command = _commandCache.GetDbCommand<TListMobitelCfgDBCommand>();
                // Clearing first means devices no longer returned by the query drop out of the map
                // instead of lingering from an earlier load.
                dictMobitelID.Clear();

                // This OK is only a placeholder, because ExecuteReader overwrites status through
                // its out parameter on the next step.
                status = ExecutionStatus.OK;
                using (DriverDb driverDB = new DriverDb())
                {
                    driverDB.SqlDataReader = command.ExecuteReader(out status);
                    if (status == ExecutionStatus.OK && null != driverDB.SqlDataReader)
                    {
                        while (driverDB.Read())
                        {
                            string devIdShort = driverDB.GetString("DevIdShort");
                            int mobitelID = driverDB.GetInt32("MobitelID");
                            Int64 packetId = driverDB.GetInt64("LastPacketID");
                            //=========== корректировка ID начало
                            if (dictMobitelID.ContainsKey(devIdShort))
                            {
                                // When two rows share a DevIdShort, the later row replaces the
                                // earlier one; for example rows (A,5) then (A,9) leave A mapped to
                                // 9, and Add cannot throw on a duplicate key.
                                dictMobitelID.Remove(devIdShort);
                            }
                            //=========== корректировка ID конец
                            dictMobitelID.Add(devIdShort, mobitelID);
                        }
                    }
                    driverDB.CloseDataReader();
                }
            }
            catch (Exception ex)
            {
                // Rethrowing sends the database exception to the caller, and the finally block
                // still closes the connection on the way out.
                throw ex;
            }
            finally
            {
                command.CloseConnection();
            }

            return status;
        }

        /// <summary>
        /// Reads the name, description and id of each device into an array; descrMobID stays null
        /// when no rows come back, when the query fails, or when the map is empty.
        /// </summary>
        public ExecutionStatus LoadMobitelDescriptions(out DescriptionMobID[] descrMobID)
        {
            List<DescriptionMobID> descrMobIdList = new List<DescriptionMobID>();
            ISrvDbCommand command = _commandCache.GetDbCommand<SelectMobitelsDescription>();
            ExecutionStatus status = ExecutionStatus.ERROR_DATA;
            descrMobID = null;
            // The query only runs once FillMobitelCfg has loaded at least one device, and
            // otherwise the method returns ERROR_DATA without touching the database.
            if (null != dictMobitelID && dictMobitelID.Count > 0)
            {
                try
                {
                    using (DriverDb driverDB = new DriverDb())
                    {
                        driverDB.SqlDataReader = command.ExecuteReader(out status);
                        if (status == ExecutionStatus.OK && null != driverDB.SqlDataReader)
                        {
                            while (driverDB.Read())
                            {
                                string name = driverDB.GetString("Name");
                                string descr = driverDB.GetString("Descr");
                                int mobitelID = driverDB.GetInt32("Mobitel_ID");
                                descrMobIdList.Add(new DescriptionMobID { name = name, descr = descr, mobitelID = mobitelID });
                            }
                        }
                        driverDB.CloseDataReader();
                    }
                }
                catch
                {
                    // Any exception while reading becomes ERROR_DB, but the rows already read are
                    // still handed out by the finally block.
                    status = ExecutionStatus.ERROR_DB;
                }
                finally
                {
                    command.CloseConnection();
                    // The array is built in finally so that partial results survive an exception,
                    // while an empty result keeps descrMobID as null rather than a zero-length
                    // array.
                    if (descrMobIdList.Count > 0)
                    {
                        descrMobID = descrMobIdList.ToArray();
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Stores the message source and then the message itself, and returns the new message id
        /// through messageId, which is -1 when nothing was stored.
        /// </summary>
        internal ExecutionStatus SaveInMessages(string source, int commandId, int mobitelId, int messageCounter, out int messageId)
        {
            ExecutionStatus execStatus = ExecutionStatus.OK;
            int sourceId = 0;
            messageId = -1;
            // Messages with these three command ids are not recorded: the method returns OK with
            // messageId still -1, so callers must check the id as well as the status.
            if ((commandId != (int)CommandDescriptor.SRV_46) && (commandId != (int)CommandDescriptor.DSP_49) && (commandId != (int)CommandDescriptor.SRV_08))
            {
                //Сохранение сообщения в таблицу InMessages 
                //a) Сначала сохраняем источник(телефон, IP-адрес) и получаем его id
                ISrvDbCommand command = _commandCache.GetDbCommand<A1InsertSource>();
                command.Init(source);
                execStatus = command.Execute();
                if (execStatus == ExecutionStatus.OK)
                {
                    // The source insert must succeed first, because its new id is a column of the
                    // message row written next.
                    sourceId = ((A1InsertSource)command).NewSourceId;
                }
                if (execStatus == ExecutionStatus.OK)
                {
                    //б) Сохраняем само сообщение, используя id источника, id телетрека,
                    //   время отправки сообщения и время получения сервером
                    ISrvDbCommand messageCommand = _commandCache.GetDbCommand<A1InsertMessages>();
                    // The receive time is the current UTC time in Unix form, and the fixed 0 last
                    // argument is the only value that differs from SaveA1MessagesForOnline.
                    messageCommand.Init(Util.ToUnixTime(DateTime.UtcNow), commandId, sourceId, "", mobitelId, messageCounter, 0);
                    execStatus = messageCommand.Execute();
                    if (execStatus == ExecutionStatus.OK)
                    {
                        messageId = ((A1InsertMessages)messageCommand).NewMessageId;
                    }
                }
            }

            return execStatus;
        }

        /// <summary>
        /// Writes the email settings against the message id from SaveInMessages, taking the device
        /// id from the config object itself.
        /// </summary>
        internal ExecutionStatus SaveConfigGprsEmail(int messageId, GprsEmailConfig config)
        {
            ISrvDbCommand comm = _commandCache.GetDbCommand<A1InsertConfigGprsEmail>();
            comm.Init(messageId, config.MobitelID, config);
            return comm.Execute();
        }

        /// <summary>
        /// Fills the caller's config from the first returned row; if there is no row, the config is
        /// left unchanged while the status is still OK.
        /// </summary>
        internal ExecutionStatus GetConfigGprsEmail(int mobitelId, ref GprsEmailConfig config)
        {
            ISrvDbCommand comm = _commandCache.GetDbCommand<A1SelectConfigGprsEmail>();
            ExecutionStatus status;
            try
            {
                // Init sits inside the try, so a failure while binding the id is also reported as
                // ERROR_DB.
                comm.Init(mobitelId);
                using (DriverDb driverDB = new DriverDb())
                {
                    driverDB.SqlDataReader = comm.ExecuteReader(out status);
                    if (status == ExecutionStatus.OK && null != driverDB.SqlDataReader)
                    {
                        if (driverDB.Read())
                        {
                            config.Pop3Login = driverDB.GetString("Pop3un");
                            config.Pop3Password = driverDB.GetString("Pop3pw");
                            config.Pop3Server = driverDB.GetString("Pop3serv");
                            config.SmtpLogin = driverDB.GetString("Smtpun");
                            config.SmtpPassword = driverDB.GetString("Smtppw");
                            config.SmtpServer = driverDB.GetString("Smtpserv");
                        }
                    }
                    driverDB.CloseDataReader();
                }
            }
            catch
            {
                // Exceptions are mapped to ERROR_DB and the connection is still closed in finally,
                // a pattern shared by every reader method below this point.
                status = ExecutionStatus.ERROR_DB;
            }
            finally
            {
                comm.CloseConnection();
            }

            return status;
        }

        /// <summary>
        /// Mirrors SaveConfigGprsEmail for the base GPRS settings, linking them to a stored message
        /// and the config's MobitelID.
        /// </summary>
        internal ExecutionStatus SaveConfigGprsBase(int messageId, GprsBaseConfig config)
        {
            ISrvDbCommand comm = _commandCache.GetDbCommand<A1InsertConfigGprsBase>();
            comm.Init(messageId, config.MobitelID, config);

            return comm.Execute();
        }

        /// <summary>
        /// Reads the base GPRS settings for one device into the caller's config; only the first row
        /// is used, and with no row the config is left as passed.
        /// </summary>
        internal ExecutionStatus GetConfigGprsBase(int mobitelId, ref GprsBaseConfig config)
        {
            ISrvDbCommand comm = _commandCache.GetDbCommand<A1SelectConfigGprsBase>();
            ExecutionStatus status;
            try
            {
                comm.Init(mobitelId);
                using (DriverDb driverDB = new DriverDb())
                {
                    driverDB.SqlDataReader = comm.ExecuteReader(out status);
                    if (status == ExecutionStatus.OK && null != driverDB.SqlDataReader)
                    {
                        if (driverDB.Read())
                        {
                            // Mode is the only numeric field here, read as UInt16; the others are
                            // strings copied from columns whose names differ from the property
                            // names.
                            config.Mode = driverDB.GetUInt16("Mode");
                            config.ApnServer = driverDB.GetString("Apnserv");
                            config.ApnLogin = driverDB.GetString("Apnun");
                            config.ApnPassword = driverDB.GetString("Apnpw");
                            config.DnsServer = driverDB.GetString("Dnsserv1");
                            config.DialNumber = driverDB.GetString("Dialn1");
                            config.GprsLogin = driverDB.GetString("Ispun");
                            config.GprsPassword = driverDB.GetString("Isppw");
                        }
                    }
                }
            }
            catch
            {
                status = ExecutionStatus.ERROR_DB;
            }
            finally
            {
                comm.CloseConnection();
            }

            return status;
        }

        /// <summary>
        /// Stores the event settings for the message and device in the same way as the other Save
        /// methods.
        /// </summary>
        internal ExecutionStatus SaveConfigEvents(int messageId, EventConfig config)
        {
            ISrvDbCommand comm = _commandCache.GetDbCommand<A1InsertConfigEvent>();
            comm.Init(messageId, config.MobitelID, config);
            return comm.Execute();
        }

        /// <summary>
        /// Loads one device's event settings, including a 31-entry mask array, into the caller's
        /// config.
        /// </summary>
        internal ExecutionStatus GetConfigEvents(int mobitelId, ref EventConfig config)
        {
            ISrvDbCommand comm = _commandCache.GetDbCommand<A1SelectConfigEvent>();
            ExecutionStatus status;
            try
            {
                comm.Init(mobitelId);
                using (DriverDb driverDB = new DriverDb())
                {
                    driverDB.SqlDataReader = comm.ExecuteReader(out status);
                    if (status == ExecutionStatus.OK && null != driverDB.SqlDataReader)
                    {
                        if (driverDB.Read())
                        {
                            // Column names do not match the property names here; each line pairs a
                            // column with its property exactly as written, so reordering them
                            // would swap values.
                            config.CourseBend = driverDB.GetUInt16("dist1Log");
                            config.Distance1 = driverDB.GetUInt16("dist2Send");
                            config.Distance2 = driverDB.GetUInt16("dist3Zone");
                            config.MinSpeed = driverDB.GetUInt16("tmr1Log");
                            // The column is read as Int32 and cast to SByte; in the default
                            // unchecked context a value outside -128..127 wraps, so 200 would
                            // become -56.
                            config.SpeedChange = (SByte)driverDB.GetInt32("deltaTimeZone");
                            config.Timer1 = driverDB.GetUInt16("tmr2Send");
                            config.Timer2 = driverDB.GetUInt16("tmr3Zone");
                            // Columns are numbered from 1 and the array from 0: i=1 reads
                            // maskEvent1 into EventMask[0], and i=31 reads maskEvent31 into
                            // EventMask[30], so EventMask needs at least 31 slots.
                            for (int i = 1; i < 32; i++)
                                config.EventMask[i - 1] = driverDB.GetUInt16("maskEvent" + Convert.ToString(i));
                        }
                    }
                    driverDB.CloseDataReader();
                }
            }
            catch
            {
                status = ExecutionStatus.ERROR_DB;
            }
            finally
            {
                comm.CloseConnection();
            }

            return status;
        }

        /// <summary>
        /// Saves the phone number settings linked to a message id and the config's device.
        /// </summary>
        internal ExecutionStatus SaveConfigPhoneNumbers(int messageId, PhoneNumberConfig config)
        {
            ISrvDbCommand comm = _commandCache.GetDbCommand<A1InsertConfigPhone>();
            comm.Init(messageId, config.MobitelID, config);
            return comm.Execute();
        }

        /// <summary>
        /// Copies three names and five numbers from the first row into the caller's config; a
        /// missing row leaves the config unchanged.
        /// </summary>
        internal ExecutionStatus GetConfigPhoneNumbers(int mobitelId, ref PhoneNumberConfig config)
        {
            ISrvDbCommand comm = _commandCache.GetDbCommand<A1SelectConfigPhone>();
            ExecutionStatus status;
            try
            {
                comm.Init(mobitelId);
                using (DriverDb driverDB = new DriverDb())
                {
                    driverDB.SqlDataReader = comm.ExecuteReader(out status);
                    if (status == ExecutionStatus.OK && null != driverDB.SqlDataReader)
                    {
                        if (driverDB.Read())
                        {
                            config.Name1 = driverDB.GetString("Name1");
                            config.Name2 = driverDB.GetString("Name2");
                            config.Name3 = driverDB.GetString("Name3");
                            config.NumberSOS = driverDB.GetString("NumberSOS");
                            config.NumberDspt = driverDB.GetString("NumberDspt");
                            config.NumberAccept1 = driverDB.GetString("NumberAccept1");
                            config.NumberAccept2 = driverDB.GetString("NumberAccept2");
                            config.NumberAccept3 = driverDB.GetString("NumberAccept3");
                        }
                    }
                    driverDB.CloseDataReader();
                }
            }
            catch
            {
                status = ExecutionStatus.ERROR_DB;
            }
            finally
            {
                comm.CloseConnection();
            }

            return status;
        }

        /// <summary>
        /// Records a request for GPS data for the given message and device.
        /// </summary>
        internal ExecutionStatus SaveDataGpsQuery(int messageId, DataGpsQuery query)
        {
            ISrvDbCommand comm = _commandCache.GetDbCommand<A1InsertDataGpsQuery>();
            // LastRecords is passed as an int, and the string literal goes to the command
            // unchanged.
            comm.Init(messageId, query.MobitelID, "TunerQuery", (int)query.LastRecords);

            return comm.Execute();
        }

        /// <summary>
        /// Does the same work as SaveInMessages but skips the command-id filter, so every command
        /// id is stored.
        /// </summary>
        internal ExecutionStatus SaveA1MessagesForOnline(string source, int commandId, int mobitelId, int messageCounter, out int messageId)
        {
            ExecutionStatus execStatus = ExecutionStatus.OK;
            int sourceId = 0;
            messageId = -1;

            //Сохранение сообщения в таблицу InMessages 
            //a) Сначала сохраняем источник(телефон, IP-адрес) и получаем его id
            ISrvDbCommand command = _commandCache.GetDbCommand<A1InsertSource>();
            command.Init(source);
            execStatus = command.Execute();
            if (execStatus == ExecutionStatus.OK)
            {
                sourceId = ((A1InsertSource)command).NewSourceId;
                //б) Сохраняем само сообщение, используя id источника, id телетрека,
                //   время отправки сообщения и время получения сервером
                ISrvDbCommand messageCommand = _commandCache.GetDbCommand<A1InsertMessages>();
                // The last argument is 1 here, not 0; apart from the missing filter, this is the
                // only difference between the two save paths.
                messageCommand.Init(Util.ToUnixTime(DateTime.UtcNow), commandId, sourceId, "", mobitelId, messageCounter, 1);
                execStatus = messageCommand.Execute();
                if (execStatus == ExecutionStatus.OK)
                {
                    messageId = ((A1InsertMessages)messageCommand).NewMessageId;
                }
            }
            return execStatus;
        }

        /// <summary>
        /// Creates a new device by chaining inserts, where each step uses ids produced by earlier
        /// ones, and returns the status of the first failing step or of the final insert.
        /// </summary>
        internal ExecutionStatus AddNewMobitel(string short_id, string name, string description)
        {
            ExecutionStatus status = ExecutionStatus.OK;

            // The short id goes into the first insert, and the new row id returned by it becomes
            // part of the device record.
            ISrvDbCommand interConfigCommand = _commandCache.GetDbCommand<InsertNewInterMobitelConfig>();
            interConfigCommand.Init(short_id);
            status = interConfigCommand.Execute();
            if (status == ExecutionStatus.OK)
            {
                // The three leading inserts are nested so that a later insert never runs without
                // the id it needs from an earlier one.
                int idMobitelConfig = ((InsertNewInterMobitelConfig)interConfigCommand).NewId;

                ISrvDbCommand serviceSendCommand = _commandCache.GetDbCommand<InsertNewServiceSend>();
                serviceSendCommand.Init(name, description);
                status = serviceSendCommand.Execute();
                if (status == ExecutionStatus.OK)
                {
                    int serviceId = ((InsertNewServiceSend)serviceSendCommand).NewId;

                    ISrvDbCommand mobitelCommand = _commandCache.GetDbCommand<InsertNewMobitelId>();
                    // The device row combines the config id from the first insert and the service
                    // id from the second; its new id then links the five configuration rows below.
                    mobitelCommand.Init(idMobitelConfig, name, description, serviceId);
                    status = mobitelCommand.Execute();
                    if (status == ExecutionStatus.OK)
                    {
                        int mobitelId = ((InsertNewMobitelId)mobitelCommand).NewMobitelId;

                        int idEventConfig = 0;
                        int idPhoneNumberConfig = 0;
                        int idSmsConfig = 0;
                        int idGprsMainConfig = 0;
                        int idGprsEmailConfig = 0;

                        ISrvDbCommand eventCommand = _commandCache.GetDbCommand<InsertNewConfigEvent>();
                        eventCommand.Init(name, description);
                        status = eventCommand.Execute();

                        // Returning early leaves the rows from the steps before it in place; this
                        // method does not undo them when a later step fails.
                        if (status != ExecutionStatus.OK)
                        {
                            return status;
                        }
                        idEventConfig = ((InsertNewConfigEvent)eventCommand).NewId;

                        ISrvDbCommand phoneCommand = _commandCache.GetDbCommand<InsertNewConfigPhone>();
                        phoneCommand.Init(name, description);
                        status = phoneCommand.Execute();
                        if (status != ExecutionStatus.OK)
                        {
                            return status;
                        }
                        idPhoneNumberConfig = ((InsertNewConfigPhone)phoneCommand).NewId;

                        ISrvDbCommand smsCommand = _commandCache.GetDbCommand<InsertNewConfigSms>();
                        smsCommand.Init(name, description);
                        status = smsCommand.Execute();
                        if (status != ExecutionStatus.OK)
                        {
                            return status;
                        }
                        idSmsConfig = ((InsertNewConfigSms)smsCommand).NewId;

                        ISrvDbCommand gprsMainCommand = _commandCache.GetDbCommand<InsertNewConfigGprsMain>();
                        gprsMainCommand.Init(name, description);
                        status = gprsMainCommand.Execute();
                        if (status != ExecutionStatus.OK)
                        {
                            return status;
                        }
                        idGprsMainConfig = ((InsertNewConfigGprsMain)gprsMainCommand).NewId;

                        ISrvDbCommand gprsEmailCommand = _commandCache.GetDbCommand<InsertNewConfigGprsEmail>();
                        gprsEmailCommand.Init(name, description);
                        status = gprsEmailCommand.Execute();
                        if (status != ExecutionStatus.OK)
                        {
                            return status;
                        }
                        idGprsEmailConfig = ((InsertNewConfigGprsEmail)gprsEmailCommand).NewId;

                        ISrvDbCommand configMainCommand = _commandCache.GetDbCommand<InsertNewConfigMain>();
                        // The final row ties the device id to the five configuration ids gathered
                        // above, so it has to run last.
                        configMainCommand.Init("mobitel", "mca4", mobitelId, idEventConfig, idPhoneNumberConfig,
                                    idSmsConfig, idGprsMainConfig, idGprsEmailConfig);
                        status = configMainCommand.Execute();
                    }
                }
            }

            // Reaching here through a failed nested step returns that step's status; otherwise it
            // is the status of the last insert.
            return status;
        }

        /// <summary>
        /// Renames or re-describes a device found by short id through dictMobitelID.
        /// </summary>
        internal ExecutionStatus UpdateMobitel(string short_id, string name, string description)
        {
            ExecutionStatus status = ExecutionStatus.OK;

            ISrvDbCommand comm = _commandCache.GetDbCommand<UpdateMobitelInfo>();
            // The indexer throws KeyNotFoundException if the short id is missing from the map, for
            // example when FillMobitelCfg has not run or the device was added after it.
            comm.Init(dictMobitelID[short_id], name, description);
            status = comm.Execute();

            return status;
        }

        /// <summary>
        /// Deletes the device with the given id; the initial ERROR_DATA is always overwritten by
        /// the command's own status.
        /// </summary>
        internal ExecutionStatus DeleteMobitel(int mobitel_id)
        {
            ExecutionStatus status = ExecutionStatus.ERROR_DATA;

            ISrvDbCommand comm = _commandCache.GetDbCommand<DeleteMobitel>();
            comm.Init(mobitel_id);
            status = comm.Execute();

            return status;
        }

        /// <summary>
        /// Looks the short id up in the database rather than in dictMobitelID, so it also sees
        /// devices added since the map was last filled.
        /// </summary>
        internal int GetMobitelId(string short_id)
        {
            ISrvDbCommand command = _commandCache.GetDbCommand<GetMobitelIdDbCommand>();
            command.Init(short_id);
            if (command.Execute() == ExecutionStatus.OK)
            {
                return ((GetMobitelIdDbCommand)(command)).MobitelId;
            }
            // -1 stands for a failed lookup, and callers must check for it because no status is
            // returned.
            return -1;
        }

        #region Phones
        /// <summary>
        /// Adds number-to-name pairs to the caller's dictionary without clearing it first.
        /// </summary>
        internal ExecutionStatus FillPhones(ref Dictionary<string, string> phonesDic)
        {
            ExecutionStatus status;
            ISrvDbCommand command = _commandCache.GetDbCommand<SelectTelnumbers>();
            try
            {
                command.Init();
                using (DriverDb driverDB = new DriverDb())
                {
                    driverDB.SqlDataReader = command.ExecuteReader(out status);
                    if (status == ExecutionStatus.OK && null != driverDB.SqlDataReader)
                    {
                        while (driverDB.Read())
                        {
                            // Keys already present, whether from earlier rows or from the caller,
                            // keep their name; for example a second row for the same number is
                            // ignored.
                            if (!phonesDic.ContainsKey(driverDB.GetString("TelNumber")))
                            {
                                phonesDic.Add(driverDB.GetString("TelNumber"), driverDB.GetString("Name"));
                            }
                        }
                    }
                    driverDB.CloseDataReader();
                }
            }
            catch
            {
                status = ExecutionStatus.ERROR_DB;
            }
            finally
            {
                command.CloseConnection();
            }
            return status;
        }

        /// <summary>
        /// Inserts a name and number and returns the new row id through id.
        /// </summary>
        internal ExecutionStatus AddNewPhone(string name, string phone, ref int id)
        {
            ISrvDbCommand commandAddNew = _commandCache.GetDbCommand<InsertNewTelnumbers>();
            ExecutionStatus status;
            commandAddNew.Init(name, phone);
            status = commandAddNew.Execute();
            // The id is read from the command whatever the status, so callers should check status
            // before they rely on id.
            id = ((InsertNewTelnumbers)(commandAddNew)).ID;
            return status;
        }

        #endregion

        #region Phone for lanralin

        /// <summary>
        /// Stores a phone number for a device, identified by its short id, through a set command.
        /// </summary>
        internal ExecutionStatus SavePhoneTt(string mobitel, string phone)
        {
            // The short id must be in dictMobitelID, or the indexer throws before any command
            // runs.
            int id = dictMobitelID[mobitel];
            ISrvDbCommand command = _commandCache.GetDbCommand<InsertServiceSend>();
            ExecutionStatus status;
            // The command receives the literals "set" and "phone", the device id and the number,
            // in that order.
            command.Init("set", "phone", id, phone);
            status = command.Execute();
            return status;
        }

        /// <summary>
        /// Returns the device's stored phone number, or an empty string when the command does not
        /// succeed.
        /// </summary>
        internal string GetPhoneTt(string mobitel)
        {
            string phone = "";
            int id = dictMobitelID[mobitel];
            ISrvDbCommand comm = _commandCache.GetDbCommand<GetLanralinPhone>();
            comm.Init(id);
            // A failed Execute is not reported beyond the empty result, so the caller cannot tell
            // a failure apart from a missing number.
            if (comm.Execute() == ExecutionStatus.OK)
            {
                phone = ((GetLanralinPhone)comm).Phone;
            }
            return phone;
        }

        #endregion

        #region service settings
        /// <summary>
        /// The ref values are left unchanged when no row exists.
        /// </summary>
        internal ExecutionStatus LoadServiceSetting(ref string serviceIP, ref string servicePort, ref string serviceLogin, ref string servicePassword)
        {
            ExecutionStatus status;
            ISrvDbCommand command = _commandCache.GetDbCommand<GetServiceinit>();
            try
            {
                command.Init();
                using (DriverDb driverDB = new DriverDb())
                {
                    driverDB.SqlDataReader = command.ExecuteReader(out status);
                    if (status == ExecutionStatus.OK && null != driverDB.SqlDataReader)
                    {
                        // Only the first row is read, and its four columns A1..A4 fill IP, port,
                        // login and password in that order.
                        if (driverDB.Read())
                        {
                            serviceIP = driverDB.GetString("A1");
                            servicePort = driverDB.GetString("A2");
                            serviceLogin = driverDB.GetString("A3");
                            servicePassword = driverDB.GetString("A4");
                        }
                    }
                    driverDB.CloseDataReader();
                }
            }
            catch
            {
                status = ExecutionStatus.ERROR_DB;
            }
            finally
            {
                command.CloseConnection();
            }
            return status;
        }

        /// <summary>
        /// Writes the four service settings in one update, in the same order that
        /// LoadServiceSetting reads them.
        /// </summary>
        internal ExecutionStatus SaveServiceSetting(string serviceIP, string servicePort, string serviceLogin, string servicePassword)
        {
            ISrvDbCommand command = _commandCache.GetDbCommand<UpdateServiceinit>();
            command.Init(serviceIP, servicePort, serviceLogin, servicePassword);
            return command.Execute();
        }

        #endregion

        #region Funcs for Save data in "DataGps1Buffer", "DataGps1Buffer_short" and transfer in "DataGps1"

        /// <summary>
        /// Turns each GPS point into a comma-joined parameter row, writes all the rows to the
        /// buffer in one command, and then asks for the buffer to be moved to the main table.
        /// </summary>
        internal ExecutionStatus SaveDataGps(int mobitelID, List<DataGps> listDataGps, string[] extFields)
        {
            ExecutionStatus status = ExecutionStatus.ERROR_DATA;
            List<string> arrStr = new List<string>();

            // A mobitelID of zero or less returns ERROR_DATA without touching the database.
            if (mobitelID > 0)
            {
                foreach(DataGps p in listDataGps)
                {
                    // The parser builds one row per point for this device, and GetAssembledRow
                    // flattens it into the text the buffer insert takes.
                    DataGpsInfo info = DataGpsParser.GetDataGpsRow(mobitelID, p);
                    string str = info.GetAssembledRow(); // строка параметров для передачи в БД

                    // The same extra fields are appended to every row; for a row "a,b" and
                    // extFields {"x","y"} the row becomes "a,b,x,y".
                    if (extFields != null && extFields.Length > 0)
                        foreach (string s in extFields) 
                            str += "," + s;

                    arrStr.Add(str);
                }

                // Every row goes into one array, so the whole list is written by a single command
                // call; an empty list still runs the command with an empty array.
                ISrvDbCommand command = _commandCache.GetDbCommand<TInsertDataInBufferDBCommand>();
                command.Init((object)arrStr.ToArray());
                status = command.Execute(); 
                if (status == ExecutionStatus.OK)
                {
                    // The transfer runs only after the buffer insert succeeded, so a failed insert
                    // never triggers a move of partial data.
                    command = _commandCache.GetDbCommand<TransferBufferDBCommand>();
                    status = command.Execute();
                }
            }

            // The result is the insert status when the insert failed, and otherwise the transfer
            // status.
            return status;
        }

        #endregion
    }
}
