// Stand-in, not protobuf-net itself: the members of protobuf-net that src/ calls, under the names
// that src/ uses. No served protobuf-net has them all as they stand (2.4.4 names the varint wire
// type only Variant and keeps TypeModel.ThrowUnexpectedSubtype protected; 3.x has no
// ProtoReader.NoteObject), so each member here hands its call on to protobuf-net 2.4.4, which does
// all the wire work. This file writes no wire format of its own.
extern alias protobufnet;

using System;
using System.IO;
using Real = protobufnet::ProtoBuf;

namespace ProtoBuf
{
    /// <summary>The protobuf wire types; src/ names the varint type both Varint and Variant.</summary>
    public enum WireType
    {
        Varint = 0,
        Variant = Varint,
        Fixed64 = 1,
        String = 2,
        StartGroup = 3,
        EndGroup = 4,
        Fixed32 = 5,
    }

    /// <summary>Where a message keeps the fields that its serializer does not know.</summary>
    public interface IExtension : Real.IExtension
    {
    }

    public interface IExtensible
    {
        IExtension GetExtensionObject(bool createIfMissing);
    }

    public static class Extensible
    {
        public static IExtension GetExtensionObject(ref IExtension extensionObject, bool createIfMissing)
        {
            if (createIfMissing && extensionObject == null)
                extensionObject = new BufferExtension();
            return extensionObject;
        }
    }

    /// <summary>Extension data, held in protobuf-net's own buffer.</summary>
    sealed class BufferExtension : IExtension
    {
        readonly Real.IExtension buffer = new Real.BufferExtension();

        public Stream BeginAppend() => buffer.BeginAppend();
        public void EndAppend(Stream stream, bool commit) => buffer.EndAppend(stream, commit);
        public Stream BeginQuery() => buffer.BeginQuery();
        public void EndQuery(Stream stream) => buffer.EndQuery(stream);
        public int GetLength() => buffer.GetLength();
    }

    /// <summary>Hands a message on to protobuf-net as protobuf-net's own IExtensible.</summary>
    sealed class ExtensibleAdapter : Real.IExtensible
    {
        readonly IExtensible instance;

        internal ExtensibleAdapter(IExtensible instance) => this.instance = instance;

        public Real.IExtension GetExtensionObject(bool createIfMissing) => instance.GetExtensionObject(createIfMissing);
    }

    public struct SubItemToken
    {
        internal readonly Real.SubItemToken Token;

        internal SubItemToken(Real.SubItemToken token) => Token = token;
    }

    public sealed class ProtoWriter
    {
        readonly Real.ProtoWriter writer;

        public ProtoWriter(Stream dest) => writer = Real.ProtoWriter.Create(dest, null, null);

        /// <summary>Flushes what was written to the stream; the writer takes no more after it.</summary>
        public void Close() => writer.Close();

        public static void WriteFieldHeader(int fieldNumber, WireType wireType, ProtoWriter writer) =>
            Real.ProtoWriter.WriteFieldHeader(fieldNumber, (Real.WireType)wireType, writer.writer);

        public static void WriteInt32(int value, ProtoWriter writer) => Real.ProtoWriter.WriteInt32(value, writer.writer);

        public static void WriteInt64(long value, ProtoWriter writer) => Real.ProtoWriter.WriteInt64(value, writer.writer);

        public static void WriteString(string value, ProtoWriter writer) => Real.ProtoWriter.WriteString(value, writer.writer);

        public static void WriteBoolean(bool value, ProtoWriter writer) => Real.ProtoWriter.WriteBoolean(value, writer.writer);

        public static SubItemToken StartSubItem(object instance, ProtoWriter writer) =>
            new SubItemToken(Real.ProtoWriter.StartSubItem(instance, writer.writer));

        public static void EndSubItem(SubItemToken token, ProtoWriter writer) => Real.ProtoWriter.EndSubItem(token.Token, writer.writer);

        public static void AppendExtensionData(IExtensible instance, ProtoWriter writer) =>
            Real.ProtoWriter.AppendExtensionData(new ExtensibleAdapter(instance), writer.writer);

        public static void ThrowEnumException(ProtoWriter writer, object enumValue) =>
            Real.ProtoWriter.ThrowEnumException(writer.writer, enumValue);
    }

    public sealed class ProtoReader
    {
        readonly Real.ProtoReader reader;

        public ProtoReader(Stream source) => reader = Real.ProtoReader.Create(source, null, null);

        public int FieldNumber => reader.FieldNumber;

        public WireType WireType => (WireType)reader.WireType;

        public int ReadFieldHeader() => reader.ReadFieldHeader();

        public bool TryReadFieldHeader(int field) => reader.TryReadFieldHeader(field);

        public int ReadInt32() => reader.ReadInt32();

        public long ReadInt64() => reader.ReadInt64();

        public string ReadString() => reader.ReadString();

        public bool ReadBoolean() => reader.ReadBoolean();

        public void AppendExtensionData(IExtensible instance) => reader.AppendExtensionData(new ExtensibleAdapter(instance));

        public void ThrowEnumException(Type type, int value) => reader.ThrowEnumException(type, value);

        public static void NoteObject(object value, ProtoReader reader) => Real.ProtoReader.NoteObject(value, reader.reader);

        public static SubItemToken StartSubItem(ProtoReader reader) => new SubItemToken(Real.ProtoReader.StartSubItem(reader.reader));

        public static void EndSubItem(SubItemToken token, ProtoReader reader) => Real.ProtoReader.EndSubItem(token.Token, reader.reader);

        public static bool HasSubValue(WireType wireType, ProtoReader source) =>
            Real.ProtoReader.HasSubValue((Real.WireType)wireType, source.reader);
    }
}

namespace ProtoBuf.Meta
{
    public static class TypeModel
    {
        /// <summary>
        /// Throws when a serializer is handed a subtype of the one type that it writes. protobuf-net
        /// keeps its own version protected, so this one cannot hand the call on.
        /// </summary>
        public static void ThrowUnexpectedSubtype(Type expected, Type actual)
        {
            if (expected != actual)
                throw new InvalidOperationException("Unexpected subtype " + actual.FullName + " where only " + expected.FullName + " is written");
        }
    }
}
