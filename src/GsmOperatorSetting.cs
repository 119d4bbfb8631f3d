/*
 * Keeps a dictionary of operator access settings keyed by access point name, and stores it in an
 * XML file. LoadDictionary replaces the dictionary contents with what the file holds.
 * SaveDictionary writes all entries back. AddNewOperator inserts or replaces one entry and saves
 * at once. GsmOperator is the serialized root: it wraps the entries as an array, because
 * XmlSerializer cannot serialize a Dictionary directly. Errors while loading or saving are shown
 * in a message box and do not reach the caller.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
namespace CyroDor
{  
    public class StructureSaveOperator
    {
        /// <summary>
        /// These are public fields with empty-string defaults, so XmlSerializer reads and writes
        /// them as elements, and a fresh entry has no null strings.
        /// </summary>
        public string AccessPointName = "";  // точка доступа
        public string ApnLogin = "";   // логин
        public string ApnPass = "";     // пароль
        public string dnsServ = "";
    }
    public class GsmOperator
    {
        private StructureSaveOperator[] operators;
        public StructureSaveOperator[] Operators
        {
            set { this.operators = value; }
            get { return this.operators; }
        }
    
    }
    class GsmOperatorSetting
    {
        /// <summary>
        /// A relative path, so it is resolved against the process's current directory.
        /// </summary>
        private string filename = "gsmOperators.xml";  // имя файла

        /// <summary>
        /// If the file is missing, nothing happens and the dictionary keeps its contents. The
        /// dictionary is cleared only after deserialization succeeds. If two entries share an
        /// AccessPointName, Add throws partway through. The message box shows the error, and the
        /// dictionary keeps only the entries added before the duplicate.
        /// </summary>
        public void LoadDictionary()
        {
            TextReader tr = null;
            try
            {
                if (File.Exists(filename))
                {
                    tr = new StreamReader(filename);
                    XmlSerializer xs = new XmlSerializer(typeof(GsmOperator));
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // DTDs are ignored and no resolver is set, so the reader does not fetch
                    // external entities while parsing the file.
                    readerSettings.DtdProcessing = DtdProcessing.Ignore;
                    readerSettings.XmlResolver = null;
                    XmlReader xr = XmlReader.Create(tr, readerSettings);
                    
                    GsmOperator gsmOperator = (GsmOperator)xs.Deserialize(xr);
                    // The reader is closed here and again in finally. Calling Close twice on a
                    // TextReader is allowed.
                    tr.Close();
                    dictionaryGsm.Clear();
                    foreach (StructureSaveOperator one in gsmOperator.Operators)
                    {
                        dictionaryGsm.Add(one.AccessPointName, one);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "error read file gsmOperators");
            }
            finally
            {
                // The file is closed also when deserialization throws.
                if (tr != null)
                    tr.Close();
            }
        }
        /// <summary>
        /// Overwrites the whole file (append is false) with every entry currently in the
        /// dictionary.
        /// </summary>
        public void SaveDictionary()
        {
            try
            {
                StructureSaveOperator[] temp = new StructureSaveOperator[dictionaryGsm.Values.Count];
                dictionaryGsm.Values.CopyTo(temp, 0);
                GsmOperator gsmOperator = new GsmOperator();
                gsmOperator.Operators = temp;
                TextWriter writer = new StreamWriter(filename, false);
                XmlSerializer xs = new XmlSerializer(typeof(GsmOperator));
                xs.Serialize(writer, gsmOperator);
                writer.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "error save file gsmOperators");
            }
        }
        /// <summary>
        /// Returns null for an unknown name. A null apn makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public StructureSaveOperator GetSetting(string apn)
        {
            if (dictionaryGsm != null)
            {
                if (dictionaryGsm.ContainsKey(apn) == true)
                {
                    return dictionaryGsm[apn];
                }  
              
            }
           
            return null;
        }
        /// <summary>
        /// Returns null, not an empty array, when there are no entries, so callers must check for
        /// null before using the result.
        /// </summary>
        public string[] GetEnumOperators()
        {
            string[] enumOperator = null;
            if (dictionaryGsm != null)
            {
                if (dictionaryGsm.Keys.Count > 0)
                {
                    enumOperator = new string[dictionaryGsm.Keys.Count];
                    dictionaryGsm.Keys.CopyTo(enumOperator, 0);
                }
            }
            return enumOperator;
        }
        /// <summary>
        /// Replaces an entry with the same AccessPointName, and then rewrites the file with
        /// SaveDictionary. An entry whose AccessPointName is null is ignored.
        /// </summary>
        public void AddNewOperator(StructureSaveOperator value)
        {
            if (dictionaryGsm != null)
            {
                if (value.AccessPointName != null)
                {
                    if (dictionaryGsm.ContainsKey(value.AccessPointName))
                    {
                        dictionaryGsm.Remove(value.AccessPointName);
                    }
                    dictionaryGsm.Add(value.AccessPointName, value);
                    this.SaveDictionary();
                }
            }
        }
        /// <summary>
        /// This field is public and initialized here, so the null checks above only matter if
        /// outside code assigns null to it.
        /// </summary>
        public Dictionary<string, StructureSaveOperator> dictionaryGsm = new Dictionary<string, StructureSaveOperator>();    // хранение информации по настройкам операторов 
        
    }
}
