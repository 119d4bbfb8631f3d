using System;
using System.Linq;
using System.Collections.Generic;

using CyroDor.Entity;
using CyroDor.Error;

namespace CyroDor
{
	/// <summary>
	/// Класс для кодирования сообщений A1-L0
	/// </summary>
	public static class EncodeA1
	{
		// <init section name="Private Constants">

		/// <summary>
		/// Символ затирания неиспользованных областей сообщения
		/// </summary>
		private const byte CLEAR_MESSAGE_SYMBOL = 0x5F;
		// </init>

		// <init section name="Private Methods">

		/// <summary>
		/// Получить шаблон (заготовку) уровня 3 сообщения к терминалу 
		/// непосредственно в массиве байт
		/// </summary>
		/// <param name="commandId">Идентификатор команды ITPP</param>
		/// <param name="messageId">Идентификатор сообщения</param>
		/// <returns>Шаблон (заготовка) уровня 3 сообщения к терминалу в массиве байт</returns>
		private static byte[] GetCommandLevel3Template(byte commandId, ushort messageId)
		{
			// Every command is exactly 102 bytes, the length GetMessageLevel1 insists on. Byte 0
			// is the command, bytes 1..2 the message ID, and 3..101 are 99 payload bytes. Bytes a
			// command does not fill keep the 0x5F fill symbol.
			byte[] level3Command = new byte[Level3.NOT_CODED_LEVEL3_LENGTH];

			// настроечная команда
			level3Command[0] = commandId;

			// порядковый номер текущей команды (два байта (младший первый))
			byte[] msgId = Level4Converter.UShortToBytes(messageId);
			// UShortToBytes puts the high byte first, so message ID 0x1234 becomes 0x12, 0x34.
			level3Command[1] = msgId[0];
			level3Command[2] = msgId[1];

			// затирание полезной нагрузки
			for (int index = 3; index < Level3.NOT_CODED_LEVEL3_LENGTH; index++)
			{
				// Filling with 0x5F instead of 0 marks unused payload bytes. Query commands send
				// only this header followed by 99 fill bytes.
				level3Command[index] = CLEAR_MESSAGE_SYMBOL;
			}

			return level3Command;
		}

		/// <summary>
		/// Получить канальное сообщение уровня 1 непосредственно в массиве байт
		/// </summary>
		/// <param name="level3Command">Передаваемая команда уровня 3</param>
		/// <param name="devShortId">Короткий идентификатор трекера</param>
		/// <returns>Массив байт соответствующий блоку 2 канального сообщения уровня 1</returns>
		private static byte[] GetMessageLevel1(byte[] level3Command, string devShortId)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (level3Command == null)
			{
				throw new ArgumentNullException("level3Command",
					"Не передан массив байт level3Command");
			}

			// Any other length would break the 102 → 136 symbol conversion below.
			if (level3Command.Length != Level3.NOT_CODED_LEVEL3_LENGTH)
			{
				string message = String.Format(
					"A1_1. Длина пакета на уровне {0} не соответствует требованиям протокола. Ожидалось {1} байт, принято - {2}.",
					Level3.LEVEL_CODE, Level3.NOT_CODED_LEVEL3_LENGTH, level3Command.Length);

				throw new A1Exception(message);
			}

			// An empty ID is rejected here because the four indexed reads below need characters to
			// exist.
			if (String.IsNullOrEmpty(devShortId))
			{
				throw new ArgumentNullException("devShortId",
					"Не передан параметр devShortId");
			}

			#endregion

			// канальное сообщение на уровне 1
			byte[] level1 = new byte[144];

			// пользовательские данные зарезервированы !!!
			level1[0] = CodeDecodeA1Levels.ValueToSymbol(0x00);
			// Bytes 0..1 are reserved and byte 2 is the message type 0x22. All header values go
			// through ValueToSymbol, the same mapping applied to the header, the ID characters and
			// the CRC.
			level1[1] = CodeDecodeA1Levels.ValueToSymbol(0x00);

			// тип сообщения
			level1[2] = CodeDecodeA1Levels.ValueToSymbol(0x22);

			// ID устройства
			level1[3] = CodeDecodeA1Levels.ValueToSymbol(Convert.ToByte(devShortId[0]));
			level1[4] = CodeDecodeA1Levels.ValueToSymbol(Convert.ToByte(devShortId[1]));
			level1[5] = CodeDecodeA1Levels.ValueToSymbol(Convert.ToByte(devShortId[2]));
			level1[6] = CodeDecodeA1Levels.ValueToSymbol(Convert.ToByte(devShortId[3]));

			// полезные данные
			Array.Copy(
				CodeDecodeA1Levels.Encode8BitTo6(level3Command), 0,
				level1, 8, Level3.CODED_LEVEL3_LENGTH);

			// контрольная сумма
			level1[7] = CodeDecodeA1Levels.ValueToSymbol(
				Util.CalculateLevel1CRC(level1, 0, 0x88));

			return level1;
		}

		/// <summary>
		/// Получить сообщение уровня 0 непосредственно в массиве байт
		/// </summary>
		/// <param name="level1Message">Передаваемое сообщение уровня 1</param>
		/// <returns>Массив байт соответствующий сообщению уровня 0</returns>
		private static byte[] GetMessageLevel0(byte[] level1Message, string email)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (level1Message == null)
			{
				throw new ArgumentNullException("level1Message",
					"Не передан массив байт level1Message");
			}

			// The length must be 144, the size GetMessageLevel1 always returns.
			if (level1Message.Length != 144)
			{
				string message = String.Format(
					"A1_1. Длина пакета на уровне {0} не соответствует требованиям протокола. Ожидалось {1} байт, принято - {2}.",
					"LEVEL3", 144, level1Message.Length);

				throw new A1Exception(message);
			}

			if (email == null)
			{
				throw new ArgumentNullException("email",
					"Не передан параметр email");
			}

			// 13 characters is the largest address the 14-byte field can carry, because byte 13 is
			// taken by the confirmation byte.
			if (email.Length > 13)
			{
				string message = String.Format(
					"A1_8. Длина Email не может быть больше {0} символов.", 13);

				throw new A1Exception(message);
			}

			#endregion

			// сообщение уровня 0
			byte[] level0 = new byte[160];

			// Email
			for (int index = 0; index <= 13; index++)
			{
				if (index < email.Length)
				{
					byte value = Convert.ToByte(email[index]);

					// Bytes 0 and 255 become spaces so that they never appear in the address
					// field. Characters above 255 make Convert.ToByte throw OverflowException
					// instead.
					if (value == 0 || value == 255)
					{
						level0[index] = Convert.ToByte(' ');
					}
					else
					{
						level0[index] = value;
					}
				}
				else
				{
					level0[index] = Convert.ToByte(' ');
				}
			}

			// байт подтверждения
			level0[13] = Convert.ToByte(' ');

			// статус проверки CRC (оставлены в соответствии с техподдержкой)
			level0[14] = Convert.ToByte('%');
			level0[15] = Convert.ToByte('%');

			// полезные данные
			Array.Copy(level1Message, 0, level0, 16, 144);

			return level0;
		}
		// </init>




		// <init section name="Public Methods">

		// <init section name="SMS Address Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set SMS Address Configuration"
		/// </summary>
		/// <param name="smsAddrConfig">Набор параметров конфигурации SMS адресов</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeSmsAddrConfigSet(SmsAddrConfig smsAddrConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (smsAddrConfig == null)
			{
				throw new ArgumentNullException("smsAddrConfig",
					"Не передана конфигурация SMS адресов smsAddrConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			// Validation runs before any field of the entity is changed, so a rejected
			// configuration leaves CommandID, Source and Message as they were.
			if (!smsAddrConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						smsAddrConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			smsAddrConfig.CommandID = CommandDescriptor.SMSConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)smsAddrConfig.CommandID, smsAddrConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// адрес почтового сообщения, отсылаемого на сервер назначения через GPRS
			Util.FillCommandAttribute(Level4Converter.StringToBytes(
				smsAddrConfig.DsptEmailGprs, 30), level3Command, currentIndex, 30);
			currentIndex += 30;

			// адрес почтового сообщения, выводимого на диспетчерский SMS-шлюз
			Util.FillCommandAttribute(Level4Converter.StringToBytes(
				smsAddrConfig.DsptEmailSMS, 14), level3Command, currentIndex, 14);
			currentIndex += 14;

			// номер SMS-центра оператора сотовой связи
			Util.FillCommandAttribute(Level4Converter.TelNumberToBytes(
				smsAddrConfig.SmsCentre, 11), level3Command, currentIndex, 11);
			currentIndex += 11;

			// номер диспетчерского SMS-шлюза
			Util.FillCommandAttribute(Level4Converter.TelNumberToBytes(
				smsAddrConfig.SmsDspt, 11), level3Command, currentIndex, 11);
			currentIndex += 11;

			// номер SMS-шлюза для отправки почтовых сообщений
			Util.FillCommandAttribute(Level4Converter.TelNumberToBytes(
				smsAddrConfig.SmsEmailGate, 11), level3Command, currentIndex, 11);

			#endregion


			// сообщение уровня 0
			smsAddrConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, smsAddrConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			smsAddrConfig.Message = Util.GetStringFromByteArray(smsAddrConfig.Source);

			return smsAddrConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query SMS Address Configuration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeSmsAddrConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос кофигурации SMS адресов");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.SMSConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// <init section name="Phone Number Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set Phone Number Configuration"
		/// </summary>
		/// <param name="phoneNumberConfig">Набор параметров конфигурации телефонных номеров</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodePhoneNumberConfigSet(PhoneNumberConfig phoneNumberConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (phoneNumberConfig == null)
			{
				throw new ArgumentNullException("phoneNumberConfig",
					"Не передана конфигурация телефонных номеров phoneNumberConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			if (!phoneNumberConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						phoneNumberConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			phoneNumberConfig.CommandID = CommandDescriptor.PhoneConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)phoneNumberConfig.CommandID, phoneNumberConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// номер телефона 1 клиента, принимающего сообщения и звонящего в управляемые объекты
			Util.FillCommandAttribute(Level4Converter.TelNumberToBytes(
				phoneNumberConfig.NumberAccept1, 11), level3Command, currentIndex, 11);
			currentIndex += 11;

			// номер телефона 2 клиента, принимающего сообщения и звонящего в управляемые объекты
			Util.FillCommandAttribute(Level4Converter.TelNumberToBytes(
				phoneNumberConfig.NumberAccept2, 11), level3Command, currentIndex, 11);
			currentIndex += 11;

			// номер телефона 3 клиента, принимающего сообщения и звонящего в управляемые объекты
			Util.FillCommandAttribute(Level4Converter.TelNumberToBytes(
				phoneNumberConfig.NumberAccept3, 11), level3Command, currentIndex, 11);
			currentIndex += 11;

			// номер диспетчера, для оперативного управления объектом и уведомления
			Util.FillCommandAttribute(Level4Converter.TelNumberToBytes(
				phoneNumberConfig.NumberDspt, 11), level3Command, currentIndex, 11);
			currentIndex += 11;

			// зарезервированный байт (оставлен в соответствии с техподдержкой)
			Util.FillCommandAttribute(new byte[] { 0x00 }, level3Command, currentIndex, 1);
			currentIndex += 1;

			// Имя 1 владельца объекта
			Util.FillCommandAttribute(Level4Converter.StringToBytes(
				phoneNumberConfig.Name1, 8), level3Command, currentIndex, 8);
			currentIndex += 8;

			// Имя 2 владельца объекта
			Util.FillCommandAttribute(Level4Converter.StringToBytes(
				phoneNumberConfig.Name2, 8), level3Command, currentIndex, 8);
			currentIndex += 8;

			// Имя 3 владельца объекта
			Util.FillCommandAttribute(Level4Converter.StringToBytes(
				phoneNumberConfig.Name3, 8), level3Command, currentIndex, 8);
			currentIndex += 8;

			// Номер тлф. для приема звонков от объекта на тайм-сабскрайбных каналах при тревоге (SOS)
			Util.FillCommandAttribute(Level4Converter.TelNumberToBytes(
				phoneNumberConfig.NumberSOS, 11), level3Command, currentIndex, 11);

			#endregion


			// сообщение уровня 0
			phoneNumberConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, phoneNumberConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			phoneNumberConfig.Message = Util.GetStringFromByteArray(phoneNumberConfig.Source);

			return phoneNumberConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query Phone Number Cofiguration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodePhoneNumberConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос кофигурации телефонных номеров");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.PhoneConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// <init section name="Event Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set Event Configuration"
		/// </summary>
		/// <param name="eventConfig">Набор параметров конфигурации событий</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeEventConfigSet(EventConfig eventConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (eventConfig == null)
			{
				throw new ArgumentNullException("eventConfig",
					"Не передана конфигурация событий eventConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			if (!eventConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						eventConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			eventConfig.CommandID = CommandDescriptor.EventConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)eventConfig.CommandID, eventConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// порог реагирования на изменение скорости
			Util.FillCommandAttribute(new byte[] { (byte)eventConfig.SpeedChange },
				level3Command, currentIndex, 1);
			currentIndex += 1;

			// порог реагирования на отклонение курса
			Util.FillCommandAttribute(Level4Converter.UShortToBytes(eventConfig.CourseBend),
				level3Command, currentIndex, 2);
			currentIndex += 2;

			// порог Distance 1
			Util.FillCommandAttribute(Level4Converter.UShortToBytes(eventConfig.Distance1),
				level3Command, currentIndex, 2);
			currentIndex += 2;

			// порог Distance 2
			Util.FillCommandAttribute(Level4Converter.UShortToBytes(eventConfig.Distance2),
				level3Command, currentIndex, 2);
			currentIndex += 2;

			// события регионов
			for (int index = 0; index < 32; index++)
			{
				// EventMask must hold at least 32 entries. Each entry takes 2 bytes, giving 32 × 2
				// = 64 bytes.
				Util.FillCommandAttribute(Level4Converter.UShortToBytes(eventConfig.EventMask[index]),
					level3Command, currentIndex, 2);
				currentIndex += 2;
			}

			// минимальная скорость
			Util.FillCommandAttribute(Level4Converter.UShortToBytes(eventConfig.MinSpeed),
				level3Command, currentIndex, 2);
			currentIndex += 2;

			// таймер № 1
			Util.FillCommandAttribute(Level4Converter.UShortToBytes(eventConfig.Timer1),
				level3Command, currentIndex, 2);
			currentIndex += 2;

			// таймер № 2
			Util.FillCommandAttribute(Level4Converter.UShortToBytes(eventConfig.Timer2),
				level3Command, currentIndex, 2);
			currentIndex += 2;

			// зарезервированные байты (оставлены в соответствии с техподдержкой)
			Util.FillCommandAttribute(new byte[] { 0x00, 0x00 }, level3Command, currentIndex, 2);

			#endregion


			// сообщение уровня 0
			eventConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, eventConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			eventConfig.Message = Util.GetStringFromByteArray(eventConfig.Source);

			return eventConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query Event Cofiguration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeEventConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос кофигурации телефонных номеров");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.EventConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// <init section name="Unique Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set Unique Passwords & ID Configuration"
		/// </summary>
		/// <param name="uniqueConfig">Набор параметров конфигурации</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeUniqueConfigSet(UniqueConfig uniqueConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (uniqueConfig == null)
			{
				throw new ArgumentNullException("uniqueConfig",
					"Не передана конфигурация уникальных параметров uniqueConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			if (!uniqueConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						uniqueConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			uniqueConfig.CommandID = CommandDescriptor.UniqueConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)uniqueConfig.CommandID, uniqueConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// диспетчерский номер
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(uniqueConfig.DispatcherID, 4),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// пароль доступа к настройкам
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(uniqueConfig.Password, 8),
				level3Command, currentIndex, 8);
			currentIndex += 8;

			// Temporary пароль
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(uniqueConfig.TmpPassword, 8),
				level3Command, currentIndex, 8);

			#endregion


			// сообщение уровня 0
			uniqueConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, uniqueConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			uniqueConfig.Message = Util.GetStringFromByteArray(uniqueConfig.Source);

			return uniqueConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query Unique Passwords & ID Cofiguration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeUniqueConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос кофигурации уникальных параметров");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.UniqueConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// <init section name="Identification Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set Identification Configuration"
		/// </summary>
		/// <param name="idConfig">Набор параметров конфигурации идентификационных параметров</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeIdConfigSet(IdConfig idConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (idConfig == null)
			{
				throw new ArgumentNullException("idConfig",
					"Не передана конфигурация идентификационных параметров idConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			if (!idConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						idConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			idConfig.CommandID = CommandDescriptor.IdConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)idConfig.CommandID, idConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// короткий идентификатор устройства
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(idConfig.DevIdShort, 4),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// длинный идентификатор устройства
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(idConfig.DevIdLong, 16),
				level3Command, currentIndex, 16);
			currentIndex += 16;

			// идентификатора модуля GPS/GLONASS
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(idConfig.ModuleIdGps, 4),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// идентификатора модуля GSM (SSL/IP)
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(idConfig.ModuleIdGsm, 4),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// идентификатора модуля расширители
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(idConfig.ModuleIdMm, 4),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// идентификатора модуля RF
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(idConfig.ModuleIdRf, 4),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// серийный номер контроллера периферии
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(idConfig.ModuleIdSs, 4),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// длинный Version String ITPP протокола
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(idConfig.VerProtocolLong, 16),
				level3Command, currentIndex, 16);
			currentIndex += 16;

			// короткий Version String ITPP протокола
			Util.FillCommandAttribute(
				Level4Converter.StringToBytes(idConfig.VerProtocolShort, 4),
				level3Command, currentIndex, 4);

			#endregion


			// сообщение уровня 0
			idConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, idConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			idConfig.Message = Util.GetStringFromByteArray(idConfig.Source);

			return idConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query Identification Configuration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeIdConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос кофигурации идентификационных параметров");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.IdConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// <init section name="Zone Configuration">

		/// <summary>
		/// Закодировать сообщения-тела операции "Set Control Zone Configuration"
		/// </summary>
		/// <param name="zoneConfig">Набор параметров конфигурации контрольных зон</param>
		/// <returns>Набор сообщений-тел операции</returns>
		public static string[] EncodeZoneConfigSet(ZoneConfig zoneConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (zoneConfig == null)
			{
				throw new ArgumentNullException("zoneConfig",
					"Не передана конфигурация контрольных зон zoneConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			// On a validation failure nothing is added to Source or Message.
			if (!zoneConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						zoneConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion


			// точки контрольных зон, сформированные для отправки
			List<ZonePoint> points = new List<ZonePoint>();

			// битовые маски контрольных зон, сформированные для отправки
			List<byte> masks = new List<byte>();


			// ключ команды
			zoneConfig.CommandID = CommandDescriptor.ZoneConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)zoneConfig.CommandID, zoneConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;


			// № пакета базовой информации о зонах
			level3Command[currentIndex] = 1;
			currentIndex++;

			// Byte 4 is written as 0 here instead of keeping the 0x5F fill.
			level3Command[currentIndex] = 0;
			currentIndex++;

			// количество зон
			level3Command[currentIndex] = (byte)zoneConfig.ZoneCount;
			// The cast keeps only the low byte of ZoneCount. The loop below handles at most 64
			// zones.
			currentIndex++;


			// сформировать общий массив точек и маску
			for (byte index = 0; index < 64; index++)
			{
				// Exactly 64 mask bytes are always produced, one per zone slot. Slots past
				// ZoneCount get mask 0 and keep their index byte as 0x5F. The final packet reads
				// masks[0..63] unconditionally.
				if (zoneConfig.ZoneCount > index)
				{
					// точки заполняем всегда полностью
					foreach (ZonePoint zp in zoneConfig.ZoneList[index].Points)
					{
						points.Add(zp);
					}

					// маска битовая
					masks.Add(Util.GetMaskForZone(
						zoneConfig.ZoneList[index].Mask.EntryFlag, zoneConfig.ZoneList[index].Mask.ExitFlag,
						zoneConfig.ZoneList[index].Mask.InFlag, zoneConfig.ZoneList[index].Mask.OutFlag));

					// вычислить последний сформированный индекс
					if (points.Count > 0)
					{
						// The byte at offset 6 + zone index holds the index of the zone's last
						// point in the combined list. For example, zones of 4 and 3 points give 3
						// and 6. The cast keeps only the low byte, so the values stay correct only
						// while the running total is at most 256. A zone with no points leaves its
						// byte at the fill symbol 0x5F.
						level3Command[currentIndex] = (byte)(points.Count - 1);
					}
				}
				else
				{
					// записать нули как маску
					masks.Add(0x00);
				}

				// переходим к следующему байту массива
				currentIndex++;
			}

			// сообщение базовой информации о зонах уровня 0
			zoneConfig.AddSource(
				GetMessageLevel0(
					// сообщение уровня 1
					GetMessageLevel1(level3Command, zoneConfig.ShortID), String.Empty));

			// расшифрованное сообщение
			zoneConfig.AddMessage(
				Util.GetStringFromByteArray(zoneConfig.Source[0]));


			// дополнить массив до нужного размера (256) нулями
			for (int index = points.Count; index < 256; index++)
			{
				// Padding to exactly 256 points keeps every index read by the 23 packets and the
				// final packet in range. Fewer than 256 stored points would throw when those
				// packets read them.
				points.Add(new ZonePoint(0, 0));
			}

			// совершаем вставку всех параметров конфигурации
			#region Create Message

			// сообщения с информацией о зонах
			for (byte indexPack = 1; indexPack <= 23; indexPack++)
			{
				// обновить массив сообщения низкоуровневого сетевого протокола
				level3Command = GetCommandLevel3Template(
					(byte)zoneConfig.CommandID, zoneConfig.MessageID);

				// обновить смещение для заполнения сообщения
				currentIndex = 3;

				// поле тип команды
				level3Command[currentIndex] = 0x03;
				currentIndex++;

				// поле № пакета (1-23)
				level3Command[currentIndex] = indexPack;
				currentIndex++;

				// заполнение пакета информации о 11 точках для 23 пакетов
				for (byte indexPoint = 0; indexPoint < 11; indexPoint++)
				{
					// вычислить порядковый номер точки в массиве координат
					byte typicalIndexPoint = (byte)(((indexPack - 1) * 11) + indexPoint);

					// долгота точки
					Util.FillCommandAttribute(Level4Converter.IntToBytes(
						points[typicalIndexPoint].Longitude / 10),
						level3Command, currentIndex, 4);
					currentIndex += 4;

					// широта точки
					Util.FillCommandAttribute(Level4Converter.IntToBytes(
						points[typicalIndexPoint].Latitude / 10),
						level3Command, currentIndex, 4);
					currentIndex += 4;
				}

				// сообщения пакетов 1-23 уровня 0
				zoneConfig.AddSource(
					// сообщение уровня 0
					GetMessageLevel0(
						// сообщение уровня 1
						GetMessageLevel1(level3Command, zoneConfig.ShortID), String.Empty));

				// расшифрованное сообщение
				zoneConfig.AddMessage(
					Util.GetStringFromByteArray(zoneConfig.Source[indexPack]));
			}

			// завершающий пакет информации о зонах
			#region Create Last Message

			// обновить массив сообщения низкоуровневого сетевого протокола
			level3Command = GetCommandLevel3Template(
				(byte)zoneConfig.CommandID, zoneConfig.MessageID);

			// обновить смещение для заполнения сообщения
			currentIndex = 3;

			// поле тип команды
			level3Command[currentIndex] = 0x04;
			currentIndex++;

			// № пакета - не используется
			level3Command[currentIndex] = 0;
			currentIndex++;

			// последние три точки (№ 254-256)
			for (byte index254 = 0; index254 < 3; index254++)
			{
				// The last packet carries points 253, 254 and 255, the three left after 23 packets
				// × 11 points = 253. Together they make all 256 slots of the padded list, so the
				// list must hold at least 256 entries before this loop runs.
				byte indexPoint = (byte)(index254 + 253);

				// скорректированное значение долготы
				Util.FillCommandAttribute(Level4Converter.IntToBytes(
					points[indexPoint].Longitude / 10),
					level3Command, currentIndex, 4);
				currentIndex += 4;

				// скорректированное значение широты
				Util.FillCommandAttribute(Level4Converter.IntToBytes(
					points[indexPoint].Latitude / 10),
					level3Command, currentIndex, 4);
				currentIndex += 4;
			}

			// The layout of the last packet is type (3), number (4), 3 points × 8 bytes (5..28),
			// 64 masks (29..92), zone message ID (93..96) and CRC (97..100). It ends at byte 100,
			// inside the 102-byte template.
			for (byte indexMask = 0; indexMask < 64; indexMask++)
			{
				Util.FillCommandAttribute(new byte[] { masks[indexMask] },
					level3Command, currentIndex, 1);

				currentIndex++;
			}

			// записать ID конфигурации
			Util.FillCommandAttribute(
				Level4Converter.IntToBytes(zoneConfig.ZoneMsgID),
				level3Command, currentIndex, 4);
			currentIndex += 4;
			    

			// записать CRC конфигурации
			Util.FillCommandAttribute(
				Level4Converter.IntToBytes(Util.CalculateZoneConfigCRC(zoneConfig)),
				level3Command, currentIndex, 4);


			// последние сообщение уровня 0
			zoneConfig.AddSource(
				// сообщение уровня 0
				GetMessageLevel0(
					// сообщение уровня 1
					GetMessageLevel1(level3Command, zoneConfig.ShortID), String.Empty));

			// расшифрованное сообщение
			zoneConfig.AddMessage(
				Util.GetStringFromByteArray(zoneConfig.Source[24]));

			#endregion

			#endregion

			// Message holds 25 strings in send order: the base packet, 23 point packets and the
			// final packet.
			return zoneConfig.Message.ToArray();
		}
		// </init>

		// <init section name="Data GPS Query">

		public static string EncodeDataGpsQuery(DataGpsQuery query)
		{
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос GPS данных query");
			}

			// проверка на корректность параметров
			string errMessage;
			// A failed check leaves the query unchanged.
			if (!query.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						query.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.DataGpsQuery;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// запрошенные поля
			Util.FillCommandAttribute(Level4Converter.UIntToBytes(query.CheckMask),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// последние события
			Util.FillCommandAttribute(Level4Converter.UIntToBytes(query.Events),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// N последних сообщений
			Util.FillCommandAttribute(Level4Converter.UIntToBytes(query.LastRecords),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// сообщения за последние N минут
			Util.FillCommandAttribute(Level4Converter.UIntToBytes(query.LastTimes),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// сообщения за последнее расстояние
			Util.FillCommandAttribute(Level4Converter.UIntToBytes(query.LastMeters),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// максимальное количество SMS в ответе
			Util.FillCommandAttribute(Level4Converter.UIntToBytes(query.MaxSmsNumber),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// что отсылать
			Util.FillCommandAttribute(Level4Converter.UIntToBytes(query.WhatSend),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// время начального маркера
			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.StartTime),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// скорость в начале
			Util.FillCommandAttribute(new byte[] { query.StartSpeed },
				level3Command, currentIndex, 1);
			currentIndex += 1;

			// широта в начале
			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.StartLatitude / 10),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// долгота в начале
			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.StartLongitude / 10),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// высота в начале
			Util.FillCommandAttribute(new byte[] { query.StartAltitude },
				level3Command, currentIndex, 1);
			currentIndex += 1;

			// горизонтальная точность
			Util.FillCommandAttribute(new byte[] { query.StartDirection },
				level3Command, currentIndex, 1);
			currentIndex += 1;

			// маркер журнала в начале
			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.StartLogId),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// несколько флагов в начале
			Util.FillCommandAttribute(new byte[] { query.StartFlags },
				level3Command, currentIndex, 1);
			currentIndex += 1;

			// время конечного маркера
			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.EndTime),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// скорость в конце
			Util.FillCommandAttribute(new byte[] { query.EndSpeed },
				level3Command, currentIndex, 1);
			currentIndex += 1;

			// широта в конце
			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.EndLatitude / 10),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// долгота в конце
			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.EndLongitude / 10),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// высота в конце
			Util.FillCommandAttribute(new byte[] { query.EndAltitude },
				level3Command, currentIndex, 1);
			currentIndex += 1;

			// горизонтальная точность
			Util.FillCommandAttribute(new byte[] { query.EndDirection },
				level3Command, currentIndex, 1);
			currentIndex += 1;

			// маркер журнала в конце
			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.EndLogId),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			// несколько флагов в конце
			Util.FillCommandAttribute(new byte[] { query.EndFlags },
				level3Command, currentIndex, 1);
			currentIndex += 1;

			// 5 маркеров сообщений журнала
			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.LogId1),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.LogId2),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.LogId3),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.LogId4),
				level3Command, currentIndex, 4);
			currentIndex += 4;

			Util.FillCommandAttribute(Level4Converter.IntToBytes(query.LogId5),
				level3Command, currentIndex, 4);

			#endregion


			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// <init section name="Message To Driver">

		public static string EncodeMessageToDriver(MessageToDriver messageToDriver)
		{
			#region Exception

			if (messageToDriver == null)
			{
				throw new ArgumentNullException("messageToDriver",
					"Не передано сообщение водителю messageToDriver");
			}

			// проверка на корректность параметров
			string errMessage;
			// A failed check leaves the message unchanged.
			if (!messageToDriver.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						messageToDriver.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			messageToDriver.CommandID = CommandDescriptor.MessageToDriver;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)messageToDriver.CommandID, messageToDriver.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// текст сообщения
			Util.FillCommandAttribute(Level4Converter.StringToBytes(messageToDriver.Text, 79),
				level3Command, currentIndex, 80);

			#endregion


			// сообщение уровня 0
			messageToDriver.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, messageToDriver.ShortID), String.Empty);

			// расшифрованное сообщение
			messageToDriver.Message = Util.GetStringFromByteArray(messageToDriver.Source);

			return messageToDriver.Message;
		}
		// </init>

		// <init section name="GPRS Base Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set GPRS Base Configuration"
		/// </summary>
		/// <param name="gprsBaseConfig">Набор параметров конфигурации GPRS</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsBaseConfigSet(GprsBaseConfig gprsBaseConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (gprsBaseConfig == null)
			{
				throw new ArgumentNullException("gprsBaseConfig",
					"Не переданы основные настройки GPRS gprsBaseConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			if (!gprsBaseConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						gprsBaseConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			gprsBaseConfig.CommandID = CommandDescriptor.GprsBaseConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)gprsBaseConfig.CommandID, gprsBaseConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// режим работы
			Util.FillCommandAttribute(Level4Converter.UShortToBytes(gprsBaseConfig.Mode),
				level3Command, currentIndex, 2);
			currentIndex += 2;

			// APN Server
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsBaseConfig.ApnServer, 25),
				level3Command, currentIndex, 25);
			currentIndex += 25;

			// APN Login
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsBaseConfig.ApnLogin, 10),
				level3Command, currentIndex, 10);
			currentIndex += 10;

			// APN Password
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsBaseConfig.ApnPassword, 10),
				level3Command, currentIndex, 10);
			currentIndex += 10;

			// DNS Server
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsBaseConfig.DnsServer, 16),
				level3Command, currentIndex, 16);
			currentIndex += 16;

			// Dial Number
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsBaseConfig.DialNumber, 11),
				level3Command, currentIndex, 11);
			currentIndex += 11;

			// gprs deprecated Login
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsBaseConfig.GprsLogin, 10),
				level3Command, currentIndex, 10);
			currentIndex += 10;

			// gprs deprecated Password
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsBaseConfig.GprsPassword, 10),
				level3Command, currentIndex, 10);

			#endregion


			// сообщение уровня 0
			gprsBaseConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, gprsBaseConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			gprsBaseConfig.Message = Util.GetStringFromByteArray(gprsBaseConfig.Source);

			return gprsBaseConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query GPRS Base Configuration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsBaseConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос кофигурации базовых настроек GPRS");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.GprsBaseConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}

		// </init>

		// <init section name="GPRS Email Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set GPRS Email Configuration"
		/// </summary>
		/// <param name="gprsEmailConfig">Набор параметров конфигурации Email GPRS</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsEmailConfigSet(GprsEmailConfig gprsEmailConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (gprsEmailConfig == null)
			{
				throw new ArgumentNullException("gprsEmailConfig",
					"Не переданы настройки Email GPRS gprsEmailConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			if (!gprsEmailConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						gprsEmailConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			gprsEmailConfig.CommandID = CommandDescriptor.GprsEmailConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)gprsEmailConfig.CommandID, gprsEmailConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// SMTP Server
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsEmailConfig.SmtpServer, 25),
				level3Command, currentIndex, 25);
			currentIndex += 25;

			// SMTP Login
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsEmailConfig.SmtpLogin, 10),
				level3Command, currentIndex, 10);
			currentIndex += 10;

			// SMTP Password
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsEmailConfig.SmtpPassword, 10),
				level3Command, currentIndex, 10);
			currentIndex += 10;

			// POP3 Server
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsEmailConfig.Pop3Server, 25),
				level3Command, currentIndex, 25);
			currentIndex += 25;

			// POP3 Login
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsEmailConfig.Pop3Login, 10),
				level3Command, currentIndex, 10);
			currentIndex += 10;

			// POP3 Password
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsEmailConfig.Pop3Password, 10),
				level3Command, currentIndex, 10);

			#endregion


			// сообщение уровня 0
			gprsEmailConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, gprsEmailConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			gprsEmailConfig.Message = Util.GetStringFromByteArray(gprsEmailConfig.Source);

			return gprsEmailConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query GPRS Email Configuration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsEmailConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос кофигурации настроек Email GPRS");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.GprsEmailConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// <init section name="GPRS FTP Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set GPRS FTP Configuration"
		/// </summary>
		/// <param name="gprsFtpConfig">Набор параметров конфигурации FTP GPRS</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsFtpConfigSet(GprsFtpConfig gprsFtpConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (gprsFtpConfig == null)
			{
				throw new ArgumentNullException("gprsFtpConfig",
					"Не переданы настройки FTP GPRS gprsFtpConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			if (!gprsFtpConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						gprsFtpConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			gprsFtpConfig.CommandID = CommandDescriptor.GprsFtpConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)gprsFtpConfig.CommandID, gprsFtpConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// FTP Server
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsFtpConfig.Server, 25),
				level3Command, currentIndex, 25);
			currentIndex += 25;

			// FTP Login
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsFtpConfig.Login, 10),
				level3Command, currentIndex, 10);
			currentIndex += 10;

			// FTP Password
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsFtpConfig.Password, 10),
				level3Command, currentIndex, 10);
			currentIndex += 10;

			// FTP Config Path
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsFtpConfig.ConfigPath, 20),
				level3Command, currentIndex, 20);
			currentIndex += 20;

			// FTP Put Path
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsFtpConfig.PutPath, 20),
				level3Command, currentIndex, 20);

			#endregion


			// сообщение уровня 0
			gprsFtpConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, gprsFtpConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			gprsFtpConfig.Message = Util.GetStringFromByteArray(gprsFtpConfig.Source);

			return gprsFtpConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query GPRS FTP Configuration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsFtpConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос кофигурации настроек FTP GPRS");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.GprsFtpConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// <init section name="GPRS Socket Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set GPRS Socket Configuration"
		/// </summary>
		/// <param name="gprsSocketConfig">Набор параметров конфигурации Socket GPRS</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsSocketConfigSet(GprsSocketConfig gprsSocketConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (gprsSocketConfig == null)
			{
				throw new ArgumentNullException("gprsSocketConfig",
					"Не переданы настройки Socket GPRS gprsSocketConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			if (!gprsSocketConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						gprsSocketConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			gprsSocketConfig.CommandID = CommandDescriptor.GprsSocketConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)gprsSocketConfig.CommandID, gprsSocketConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// Socket Server
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsSocketConfig.Server, 20),
				level3Command, currentIndex, 20);
			currentIndex += 20;

			// Socket Port
			Util.FillCommandAttribute(Level4Converter.UShortToBytes(gprsSocketConfig.Port),
				level3Command, currentIndex, 2);

			#endregion


			// сообщение уровня 0
			gprsSocketConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, gprsSocketConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			gprsSocketConfig.Message = Util.GetStringFromByteArray(gprsSocketConfig.Source);

			return gprsSocketConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query GPRS Socket Configuration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsSocketConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос кофигурации настроек Socket GPRS");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.GprsSocketConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// <init section name="GPRS Provider Configuration">

		/// <summary>
		/// Закодировать сообщение-тело операции "Set GPRS Provider Configuration"
		/// </summary>
		/// <param name="gprsProviderConfig">Набор параметров конфигурации подключения к провайдеру GPRS</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsProviderConfigSet(GprsProviderConfig gprsProviderConfig)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (gprsProviderConfig == null)
			{
				throw new ArgumentNullException("gprsProviderConfig",
					"Не переданы настройки подключения к провайдеру GPRS gprsProviderConfig");
			}

			// проверка на корректность параметров
			string errMessage;
			if (!gprsProviderConfig.Validate(out errMessage))
			{
				string message = String.Format(
					"A1_7. Не пройдена проверка правильности заполнения атрубутов сущности {0}: {1}.",
						gprsProviderConfig.GetType().Name, errMessage);

				throw new A1Exception(message);
			}

			#endregion

			// ключ команды
			gprsProviderConfig.CommandID = CommandDescriptor.GprsProviderConfigSet;

			// шаблон нулевого уровня сообщения
			byte[] level3Command = GetCommandLevel3Template(
				(byte)gprsProviderConfig.CommandID, gprsProviderConfig.MessageID);

			// текущий индекс в массиве байт сообщения
			int currentIndex = 3;

			// совершаем вставку всех параметров конфигурации
			#region Fill Attributes

			// Initial String
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsProviderConfig.InitString, 50),
				level3Command, currentIndex, 50);
			currentIndex += 50;

			// Domain
			Util.FillCommandAttribute(Level4Converter.StringToBytes(gprsProviderConfig.Domain, 25),
				level3Command, currentIndex, 25);

			#endregion


			// сообщение уровня 0
			gprsProviderConfig.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, gprsProviderConfig.ShortID), String.Empty);

			// расшифрованное сообщение
			gprsProviderConfig.Message = Util.GetStringFromByteArray(gprsProviderConfig.Source);

			return gprsProviderConfig.Message;
		}

		/// <summary>
		/// Закодировать сообщение-тело операции "Query GPRS Provider Configuration"
		/// </summary>
		/// <param name="query">Объект запроса</param>
		/// <returns>Сообщение-тело операции</returns>
		public static string EncodeGprsProviderConfigQuery(SimpleQuery query)
		{
			// проверка на корректность переданных параметров
			#region Exception

			if (query == null)
			{
				throw new ArgumentNullException("query",
					"Не передан запрос настроек подключения к провайдеру GPRS");
			}

			#endregion

			// ключ команды
			query.CommandID = CommandDescriptor.GprsProviderConfigQuery;

			// полезная нагрузка - команда уровня 3
			byte[] level3Command = GetCommandLevel3Template(
				(byte)query.CommandID, query.MessageID);

			// сообщение уровня 0
			query.Source = GetMessageLevel0(
				// сообщение уровня 1
				GetMessageLevel1(level3Command, query.ShortID), String.Empty);

			// расшифрованное сообщение
			query.Message = Util.GetStringFromByteArray(query.Source);

			return query.Message;
		}
		// </init>

		// </init>
	}
}
