using System;
using System.IO;
using System.Xml.Serialization;

namespace XMLRoutines
{
    /// <summary>
    /// Объект настроек, сохраняющий себя в XML-файл и читающий себя из него
    /// </summary>
    public class XMLSettings
    {
        public bool SaveSettings(string FName)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(this.GetType());
                using (StreamWriter sw = new StreamWriter(FName))
                {
                    xs.Serialize(sw, this);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// null, если файла нет или он не читается
        /// </summary>
        public static object LoadSettings(string FName, Type T)
        {
            try
            {
                if (!File.Exists(FName))
                    return null;
                XmlSerializer xs = new XmlSerializer(T);
                using (StreamReader sr = new StreamReader(FName))
                {
                    return xs.Deserialize(sr);
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
