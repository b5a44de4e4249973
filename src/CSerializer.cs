/*
 * Runs BinaryFormatter over a MemoryStream to turn a CCalcInfo or CPerson into a byte array and
 * back, and both typed pairs share one ToBytes and one FromBytes. The deserialise methods return
 * object, so the caller casts to the type it expects; a damaged or truncated array throws from
 * BinaryFormatter.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TeldeRel.Poker
{
    /// <summary>
    /// Turns the objects sent to the web service into bytes and back.
    /// </summary>
    public static class CSerializer
    {
        public static byte[] Serialize(CCalcInfo calcInfo)
        {
            return ToBytes(calcInfo);
        }

        public static object Deserialize(byte[] bStream)
        {
            return FromBytes(bStream);
        }

        public static byte[] SerializePerson(CPerson person)
        {
            return ToBytes(person);
        }

        public static object DeserializePerson(byte[] bStream)
        {
            return FromBytes(bStream);
        }

        private static byte[] ToBytes(object graph)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, graph);
                // ToArray copies only the bytes written, not the stream's whole internal buffer.
                return stream.ToArray();
            }
        }

        private static object FromBytes(byte[] bStream)
        {
            using (MemoryStream stream = new MemoryStream(bStream))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
