namespace CyroDor
{
    /// <summary>
    /// Идентификаторы команд A1 (байт 0 сообщения уровня 3). Ответы телетрека (SRV_) и
    /// диспетчера (DSP_) равны числу в имени; команды к телетреку получают свои значения:
    /// Set = ответ - 20, Query = ответ - 10 для групп 21..27 и 46, Set = ответ - 10,
    /// Query = ответ + 10 для групп GPRS 60..64.
    /// </summary>
    public enum CommandDescriptor : byte
    {
        None = 0,

        SMSConfigSet = 1,
        PhoneConfigSet = 2,
        EventConfigSet = 3,
        UniqueConfigSet = 4,
        ZoneConfigSet = 5,
        MessageToDriver = 6,
        IdConfigSet = 7,
        SRV_08 = 8,

        SMSConfigQuery = 11,
        PhoneConfigQuery = 12,
        EventConfigQuery = 13,
        UniqueConfigQuery = 14,
        IdConfigQuery = 17,

        SRV_21 = 21,
        SRV_22 = 22,
        SRV_23 = 23,
        SRV_24 = 24,
        DSP_25 = 25,
        SRV_27 = 27,

        DataGpsQuery = 36,

        DSP_41 = 41,
        DSP_42 = 42,
        DSP_43 = 43,
        DSP_44 = 44,
        SRV_46 = 46,
        DSP_47 = 47,
        DSP_49 = 49,

        GprsBaseConfigSet = 50,
        GprsEmailConfigSet = 51,
        GprsSocketConfigSet = 52,
        GprsFtpConfigSet = 53,
        GprsProviderConfigSet = 54,

        SRV_60 = 60,
        SRV_61 = 61,
        SRV_62 = 62,
        SRV_63 = 63,
        SRV_64 = 64,

        GprsBaseConfigQuery = 70,
        GprsEmailConfigQuery = 71,
        GprsSocketConfigQuery = 72,
        GprsFtpConfigQuery = 73,
        GprsProviderConfigQuery = 74,

        DSP_80 = 80,
        DSP_81 = 81,
        DSP_82 = 82,
        DSP_83 = 83,
        DSP_84 = 84
    }
}
