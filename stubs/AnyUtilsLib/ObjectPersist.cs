// Stand-in for the maker's AnyUtilsLib library: keeps an object in an XML file.
using System;
using System.IO;
using System.Xml.Serialization;

namespace AnyUtilsLib
{
    public static class ObjectPersist
    {
        public static void WriteConfig(Type type, object obj, string file)
        {
            using (StreamWriter writer = new StreamWriter(file))
                new XmlSerializer(type).Serialize(writer, obj);
        }

        public static object ReadConfig(Type type, string file)
        {
            using (StreamReader reader = new StreamReader(file))
                return new XmlSerializer(type).Deserialize(reader);
        }
    }
}
