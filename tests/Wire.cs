using System;
using System.Collections;
using System.IO;
using System.Reflection;
using ProtoBuf;

namespace ViewSerializers.Tests
{
    /// <summary>Writes a message to bytes and reads it back, and fills a message with values to do it on.</summary>
    static class Wire
    {
        public static byte[] Bytes<T>(T value, Action<T, ProtoWriter> write)
        {
            var stream = new MemoryStream();
            var writer = new ProtoWriter(stream);
            write(value, writer);
            writer.Close();
            return stream.ToArray();
        }

        public static T Read<T>(byte[] bytes, Func<T, ProtoReader, T> read, T into = default) =>
            read(into, new ProtoReader(new MemoryStream(bytes)));

        public static void AssertRoundTrip<T>(Action<T, ProtoWriter> write, Func<T, ProtoReader, T> read) where T : new()
        {
            var counter = 0;
            var expected = (T)Fill(typeof(T), ref counter);
            Xunit.Assert.Equivalent(expected, Read(Bytes(expected, write), read), strict: true);
        }

        /// <summary>
        /// Sets every public field to a value of its own: each Specified flag true, ints and strings
        /// counted up, longs past the 32-bit range, bools alternating, two items in each list.
        /// </summary>
        static object Fill(Type type, ref int counter)
        {
            counter++;
            if (type == typeof(int)) return counter;
            if (type == typeof(long)) return (1L << 40) + counter;
            if (type == typeof(string)) return "text " + counter;
            if (type == typeof(bool)) return counter % 2 == 0;
            var message = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields())
            {
                if (field.IsInitOnly)
                {
                    var list = (IList)field.GetValue(message);
                    Type item = field.FieldType.GetGenericArguments()[0];
                    list.Add(Fill(item, ref counter));
                    list.Add(Fill(item, ref counter));
                }
                else
                    field.SetValue(message, field.Name.EndsWith("Specified") ? true : Fill(field.FieldType, ref counter));
            }
            return message;
        }
    }
}
