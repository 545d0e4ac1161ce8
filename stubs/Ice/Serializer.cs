// Stand-in for the ERP framework's binary serializer, which a row's Serialize and Deserialize call.
// Byte arrays and strings are written length first (-1 for null), strings as UTF-8; a Guid as its 16 bytes.
namespace Ice.Utility {
    public static class Serializer {
        public static void Serialize(byte[] value, System.IO.Stream stream) {
            stream.Write(System.BitConverter.GetBytes(value == null ? -1 : value.Length), 0, 4);
            if (value != null) {
                stream.Write(value, 0, value.Length);
            }
        }

        public static void Serialize(string value, System.IO.Stream stream) {
            Serializer.Serialize(value == null ? null : System.Text.Encoding.UTF8.GetBytes(value), stream);
        }

        public static void Serialize(System.Guid value, System.IO.Stream stream) {
            stream.Write(value.ToByteArray(), 0, 16);
        }

        public static byte[] DeserializeBytes(System.IO.Stream stream) {
            int length = System.BitConverter.ToInt32(Serializer.Read(stream, 4), 0);
            return length < 0 ? null : Serializer.Read(stream, length);
        }

        public static string DeserializeString(System.IO.Stream stream) {
            byte[] bytes = Serializer.DeserializeBytes(stream);
            return bytes == null ? null : System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static System.Guid DeserializeGuid(System.IO.Stream stream) {
            return new System.Guid(Serializer.Read(stream, 16));
        }

        private static byte[] Read(System.IO.Stream stream, int count) {
            byte[] buffer = new byte[count];
            for (int done = 0, read; done < count; done += read) {
                read = stream.Read(buffer, done, count - done);
                if (read == 0) {
                    throw new System.IO.EndOfStreamException();
                }
            }
            return buffer;
        }
    }
}
