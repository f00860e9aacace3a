// Stand-in for the Thrift runtime that the Sirius.Protocol messages are written against; that
// runtime is not served by any registry. It holds only the members those messages call, and
// TProtocol reads and writes Thrift's binary encoding on a stream.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;
namespace Thrift.Protocol
{
	/// <summary>
	/// Wire type codes of the binary encoding; Void (0) is also the stop marker that ends a struct.
	/// </summary>
	public enum TType : byte
	{
		Void = 0,
		I32 = 8,
		String = 11,
		Map = 13,
	}

	public abstract class TBase
	{
		public abstract void Read(TProtocol iprot);

		public abstract void Write(TProtocol oprot);
	}

	/// <summary>
	/// Nothing here reads the id back by reflection, so it is not kept.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class TDataMemberAttribute : Attribute
	{
		public TDataMemberAttribute(int id)
		{
		}
	}

	/// <summary>
	/// The binary encoding writes no struct names, so the name is not kept.
	/// </summary>
	public class TStruct
	{
		public TStruct(string name)
		{
		}
	}

	/// <summary>
	/// The binary encoding writes no field names, so only the type and id are kept.
	/// </summary>
	public class TField
	{
		public TField(string name, TType type, short id)
		{
			Type = type;
			ID = id;
		}

		public TType Type { get; }

		public short ID { get; }
	}

	public class TMap
	{
		public TMap(TType keyType, TType valueType, int count)
		{
			KeyType = keyType;
			ValueType = valueType;
			Count = count;
		}

		public TType KeyType { get; }

		public TType ValueType { get; }

		public int Count { get; }
	}

	/// <summary>
	/// Thrift's binary encoding: big-endian integers, strings as a byte length and UTF-8 bytes.
	/// Struct, field and map ends write nothing.
	/// </summary>
	public class TProtocol
	{
		private readonly Stream _stream;

		public TProtocol(Stream stream)
		{
			_stream = stream;
		}

		public void WriteStructBegin(TStruct struc)
		{
		}

		public void WriteStructEnd()
		{
		}

		public void WriteFieldBegin(TField field)
		{
			_stream.WriteByte((byte)field.Type);
			_stream.WriteByte((byte)(field.ID >> 8));
			_stream.WriteByte((byte)field.ID);
		}

		public void WriteFieldEnd()
		{
		}

		public void WriteFieldStop()
		{
			_stream.WriteByte((byte)TType.Void);
		}

		public void WriteI32(int value)
		{
			byte[] bytes = new byte[4];
			BinaryPrimitives.WriteInt32BigEndian(bytes, value);
			_stream.Write(bytes, 0, 4);
		}

		public void WriteString(string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			WriteI32(bytes.Length);
			_stream.Write(bytes, 0, bytes.Length);
		}

		public void WriteMapBegin(TMap map)
		{
			_stream.WriteByte((byte)map.KeyType);
			_stream.WriteByte((byte)map.ValueType);
			WriteI32(map.Count);
		}

		public void WriteMapEnd()
		{
		}

		public void ReadStructBegin()
		{
		}

		public void ReadStructEnd()
		{
		}

		/// <summary>
		/// The stop marker is a lone 0 byte and comes back as a field of type Void with id 0.
		/// </summary>
		public TField ReadFieldBegin()
		{
			TType type = ReadType();
			if (type == TType.Void)
			{
				return new TField(null, TType.Void, 0);
			}
			byte[] id = ReadBytes(2);
			return new TField(null, type, BinaryPrimitives.ReadInt16BigEndian(id));
		}

		public void ReadFieldEnd()
		{
		}

		public int ReadI32()
		{
			return BinaryPrimitives.ReadInt32BigEndian(ReadBytes(4));
		}

		public string ReadString()
		{
			int length = ReadI32();
			return Encoding.UTF8.GetString(ReadBytes(length));
		}

		public TMap ReadMapBegin()
		{
			TType keyType = ReadType();
			TType valueType = ReadType();
			return new TMap(keyType, valueType, ReadI32());
		}

		public void ReadMapEnd()
		{
		}

		private TType ReadType()
		{
			return (TType)ReadBytes(1)[0];
		}

		/// <summary>
		/// Throws EndOfStreamException when the stream ends before all the bytes are read.
		/// </summary>
		private byte[] ReadBytes(int count)
		{
			byte[] bytes = new byte[count];
			_stream.ReadExactly(bytes, 0, count);
			return bytes;
		}
	}

	public static class TProtocolUtil
	{
		/// <summary>
		/// Reads past one value of the given type, a map with all its keys and values, so the
		/// stream stays aligned; a type this encoding can't read is an error.
		/// </summary>
		public static void Skip(TProtocol prot, TType type)
		{
			switch (type)
			{
			case TType.I32:
				prot.ReadI32();
				break;
			case TType.String:
				prot.ReadString();
				break;
			case TType.Map:
				TMap map = prot.ReadMapBegin();
				for (int i = 0; i < map.Count; i++)
				{
					Skip(prot, map.KeyType);
					Skip(prot, map.ValueType);
				}
				prot.ReadMapEnd();
				break;
			default:
				throw new InvalidDataException("Cannot skip a value of wire type " + (byte)type + ".");
			}
		}
	}
}
