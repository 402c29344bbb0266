// Stand-in for CSLA .NET's MobileFormatter: writes a business object or list, with the values of
// its registered properties and its items, to bytes, and builds an equal object from them.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using Csla.Core;

namespace Csla.Serialization.Mobile
{
    public static class MobileFormatter
    {
        private const byte NullTag = 0, ObjectTag = 1, ListTag = 2, ValueTag = 3;

        public static byte[] Serialize(object obj)
        {
            using var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
                Write(writer, obj);
            return stream.ToArray();
        }

        public static object Deserialize(byte[] data)
        {
            using var reader = new BinaryReader(new MemoryStream(data));
            return Read(reader);
        }

        private static void Write(BinaryWriter writer, object value)
        {
            if (value == null)
            {
                writer.Write(NullTag);
                return;
            }
            var type = value.GetType();
            switch (value)
            {
                // Each reference is written out in full here, so an object reached twice is read
                // back as two separate objects. CSLA .NET's MobileFormatter gives each object an
                // ID and writes it once.
                case ManagedObjectBase obj:
                    writer.Write(ObjectTag);
                    writer.Write(type.AssemblyQualifiedName);
                    writer.Write(obj.FieldValues.Count);
                    foreach (var field in obj.FieldValues)
                    {
                        writer.Write(field.Key);
                        Write(writer, field.Value);
                    }
                    break;
                case IReadOnlyState _:
                    var list = (IList)value;
                    writer.Write(ListTag);
                    writer.Write(type.AssemblyQualifiedName);
                    writer.Write(list.Count);
                    foreach (var item in list)
                        Write(writer, item);
                    break;
                default:
                    writer.Write(ValueTag);
                    writer.Write(type.AssemblyQualifiedName);
                    writer.Write(value switch
                    {
                        DateTime date => date.ToString("o", CultureInfo.InvariantCulture),
                        byte[] bytes => Convert.ToBase64String(bytes),
                        IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
                        _ => value.ToString()
                    });
                    break;
            }
        }

        private static object Read(BinaryReader reader)
        {
            var tag = reader.ReadByte();
            if (tag == NullTag)
                return null;
            var type = Type.GetType(reader.ReadString(), true);
            if (tag == ValueTag)
            {
                var text = reader.ReadString();
                if (type == typeof(DateTime))
                    return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                if (type == typeof(byte[]))
                    return Convert.FromBase64String(text);
                return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            }
            var result = Activator.CreateInstance(type, true);
            var count = reader.ReadInt32();
            if (tag == ObjectTag)
            {
                var fields = ((ManagedObjectBase)result).FieldValues;
                for (var i = 0; i < count; i++)
                    fields[reader.ReadString()] = Read(reader);
                return result;
            }
            var state = (IReadOnlyState)result;
            var wasReadOnly = state.IsReadOnly;
            state.IsReadOnly = false;
            for (var i = 0; i < count; i++)
                ((IList)result).Add(Read(reader));
            state.IsReadOnly = wasReadOnly;
            return result;
        }
    }
}
