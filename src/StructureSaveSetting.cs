/*
 * Groups four configuration objects so that they can be stored and restored together. Each one is
 * exposed through a public get/set property over a private field, which is the shape XmlSerializer
 * reads and writes. The private fields are not serialized themselves. No property has a default
 * value, so any setting that is never assigned stays null.
 */
using System.Xml.Serialization;
using CyroDor.Entity;

namespace CyroDor
{
    public class StructureSaveSetting
    {
        public GprsBaseConfig baseConfigSetting
        {
            set
            { this.baseConfig = value; }
            get
            { return this.baseConfig; }
        }
        public GprsEmailConfig emailConfigSetting
        {
            set
            { this.emailConfig = value; }
            get
            { return this.emailConfig; }
        }

        public EventConfig eventConfigSetting
        {
            set
            { this.eventConfig = value; }
            get
            { return this.eventConfig; }
        }

        public PhoneNumberConfig phoneConfigSetting
        {
            set
            { this.phoneConfig = value; }
            get
            { return this.phoneConfig; }
        }

        private GprsBaseConfig baseConfig;
        private GprsEmailConfig emailConfig;
        private EventConfig eventConfig;
        private PhoneNumberConfig phoneConfig;
    }
}
