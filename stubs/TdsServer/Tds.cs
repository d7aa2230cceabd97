// Part of the SQL Server stand-in (stubs/TdsServer, see Program.cs): the wire layer of [MS-TDS].
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace TdsServer
{
	/// <summary>The wire layer of [MS-TDS]: packets, the reader of a request's payload and the writer of
	/// a response's token stream.</summary>
	static class Tds
	{
		// Packet types (2.2.3.1.1).
		public const byte SqlBatch = 1, Rpc = 3, TabularResult = 4, TransactionManager = 14, Login7 = 16, PreLogin = 18;

		// Packet status bits.
		public const byte StatusEom = 0x01, StatusResetConnection = 0x08;

		// Data types (2.2.5.4): the fixed ones of NOT NULL columns, and those with a length.
		public const byte Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, Flt4 = 0x3B, DateTime = 0x3D,
			Flt8 = 0x3E, Int8 = 0x7F, Image = 0x22, IntN = 0x26, DateTime2N = 0x2A, BitN = 0x68, DecimalN = 0x6A,
			NumericN = 0x6C, FltN = 0x6D, DateTimN = 0x6F, BigVarBinary = 0xA5, BigBinary = 0xAD, NVarChar = 0xE7;

		// Column flags of COLMETADATA (2.2.7.4).
		public const ushort FlagNullable = 0x0001, FlagUpdatableUnknown = 0x0008, FlagIdentity = 0x0010;

		// DONE status bits and CurCmd values.
		public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
		public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5, CmdOther = 0;

		/// <summary>SQL_Latin1_General_CP1_CI_AS, the collation told to the client and put on strings.</summary>
		public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		/// <summary>Reads one whole message (packets up to the one marked end of message). Returns null at
		/// the end of the stream.</summary>
		public static byte[] ReadMessage(Stream s, out byte type, out byte firstStatus)
		{
			var body = new MemoryStream();
			type = 0;
			firstStatus = 0;
			bool first = true;
			while (true)
			{
				byte[] header = ReadExactly(s, 8);
				if (header == null)
				{
					return null;
				}
				int length = (header[2] << 8) | header[3];
				byte[] data = ReadExactly(s, length - 8);
				if (data == null)
				{
					return null;
				}
				if (first)
				{
					type = header[0];
					firstStatus = header[1];
					first = false;
				}
				body.Write(data, 0, data.Length);
				if ((header[1] & StatusEom) != 0)
				{
					return body.ToArray();
				}
			}
		}

		static byte[] ReadExactly(Stream s, int count)
		{
			var buffer = new byte[count];
			int done = 0;
			while (done < count)
			{
				int n = s.Read(buffer, done, count - done);
				if (n <= 0)
				{
					return null;
				}
				done += n;
			}
			return buffer;
		}

		/// <summary>Sends a message as packets of at most packetSize bytes.</summary>
		public static void WriteMessage(Stream s, byte type, byte[] payload, int packetSize)
		{
			int room = packetSize - 8;
			int offset = 0;
			byte packetId = 1;
			do
			{
				int n = Math.Min(room, payload.Length - offset);
				bool last = offset + n >= payload.Length;
				var packet = new byte[n + 8];
				packet[0] = type;
				packet[1] = last ? StatusEom : (byte)0;
				packet[2] = (byte)((n + 8) >> 8);
				packet[3] = (byte)(n + 8);
				packet[6] = packetId++;
				Buffer.BlockCopy(payload, offset, packet, 8, n);
				s.Write(packet, 0, packet.Length);
				offset += n;
			}
			while (offset < payload.Length);
			s.Flush();
		}
	}

	/// <summary>Reads the little-endian fields of a request payload.</summary>
	class TdsReader
	{
		readonly byte[] data;
		public int Position;

		public TdsReader(byte[] data, int position = 0)
		{
			this.data = data;
			Position = position;
		}

		public bool AtEnd
		{
			get { return Position >= data.Length; }
		}

		public byte Byte()
		{
			return data[Position++];
		}

		public ushort UShort()
		{
			ushort v = BitConverter.ToUInt16(data, Position);
			Position += 2;
			return v;
		}

		public int Int()
		{
			int v = BitConverter.ToInt32(data, Position);
			Position += 4;
			return v;
		}

		public long Long()
		{
			long v = BitConverter.ToInt64(data, Position);
			Position += 8;
			return v;
		}

		public byte[] Bytes(int count)
		{
			var b = new byte[count];
			Buffer.BlockCopy(data, Position, b, 0, count);
			Position += count;
			return b;
		}

		/// <summary>UCS-2 text of count characters.</summary>
		public string Chars(int count)
		{
			string s = Encoding.Unicode.GetString(data, Position, count * 2);
			Position += count * 2;
			return s;
		}

		public string BVarChar()
		{
			return Chars(Byte());
		}

		/// <summary>Skips ALL_HEADERS (2.2.5.3) at the start of batch, RPC and transaction requests.</summary>
		public void SkipAllHeaders()
		{
			int total = BitConverter.ToInt32(data, Position);
			Position += total;
		}

		/// <summary>Reads a PLP value (2.2.5.2.3): null or the chunks put together.</summary>
		public byte[] Plp()
		{
			ulong total = (ulong)Long();
			if (total == 0xFFFFFFFFFFFFFFFF)
			{
				return null;
			}
			var ms = new MemoryStream();
			while (true)
			{
				int chunk = Int();
				if (chunk == 0)
				{
					return ms.ToArray();
				}
				ms.Write(data, Position, chunk);
				Position += chunk;
			}
		}
	}

	/// <summary>Builds a response's token stream.</summary>
	class TdsWriter
	{
		readonly MemoryStream ms = new MemoryStream();

		public int Length
		{
			get { return (int)ms.Length; }
		}

		public byte[] ToArray()
		{
			return ms.ToArray();
		}

		public void Byte(int b)
		{
			ms.WriteByte((byte)b);
		}

		public void UShort(int v)
		{
			ms.WriteByte((byte)v);
			ms.WriteByte((byte)(v >> 8));
		}

		public void Int(int v)
		{
			ms.Write(BitConverter.GetBytes(v), 0, 4);
		}

		public void Long(long v)
		{
			ms.Write(BitConverter.GetBytes(v), 0, 8);
		}

		public void Bytes(byte[] b)
		{
			ms.Write(b, 0, b.Length);
		}

		public void Chars(string s)
		{
			Bytes(Encoding.Unicode.GetBytes(s));
		}

		public void BVarChar(string s)
		{
			s = s ?? "";
			Byte(s.Length);
			Chars(s);
		}

		public void USVarChar(string s)
		{
			s = s ?? "";
			UShort(s.Length);
			Chars(s);
		}

		/// <summary>Writes a token with a USHORT length: the body is built by the callback.</summary>
		public void Token(byte token, Action<TdsWriter> body)
		{
			var inner = new TdsWriter();
			body(inner);
			Byte(token);
			UShort(inner.Length);
			Bytes(inner.ToArray());
		}

		public void EnvChange(byte type, string newValue, string oldValue)
		{
			Token(0xE3, w =>
			{
				w.Byte(type);
				w.BVarChar(newValue);
				w.BVarChar(oldValue);
			});
		}

		public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
		{
			Token(0xE3, w =>
			{
				w.Byte(type);
				w.Byte(newValue.Length);
				w.Bytes(newValue);
				w.Byte(oldValue.Length);
				w.Bytes(oldValue);
			});
		}

		/// <summary>ERROR (0xAA) or INFO (0xAB) token.</summary>
		public void Message(byte token, int number, byte state, byte severity, string text)
		{
			Token(token, w =>
			{
				w.Int(number);
				w.Byte(state);
				w.Byte(severity);
				w.USVarChar(text);
				w.BVarChar("TdsServer");
				w.BVarChar("");
				w.Int(1);
			});
		}

		/// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
		public void Done(byte token, ushort status, ushort curCmd, long count)
		{
			Byte(token);
			UShort(status);
			UShort(curCmd);
			Long(count);
		}

		/// <summary>The fixed-length type (no length bytes) that SQL Server sends for a NOT NULL
		/// column of a nullable type; SqlClient reads INTN and the like as fixed types when the column
		/// is not nullable.</summary>
		public static byte FixedType(Column c)
		{
			if ((c.Flags & Tds.FlagNullable) != 0)
			{
				return 0;
			}
			switch (c.Type)
			{
				case Tds.IntN:
					return c.Size == 1 ? Tds.Int1 : c.Size == 2 ? Tds.Int2 : c.Size == 4 ? Tds.Int4 : Tds.Int8;
				case Tds.BitN:
					return Tds.Bit;
				case Tds.FltN:
					return c.Size == 4 ? Tds.Flt4 : Tds.Flt8;
				case Tds.DateTimN:
					return Tds.DateTime;
				default:
					return 0;
			}
		}

		/// <summary>TYPE_INFO of a column or return value (2.2.5.6).</summary>
		public void TypeInfo(Column c)
		{
			byte fixedType = FixedType(c);
			if (fixedType != 0)
			{
				Byte(fixedType);
				return;
			}
			Byte(c.Type);
			switch (c.Type)
			{
				case Tds.IntN:
				case Tds.BitN:
				case Tds.FltN:
				case Tds.DateTimN:
					Byte(c.Size);
					break;
				case Tds.DecimalN:
				case Tds.NumericN:
					Byte(17);
					Byte(c.Precision);
					Byte(c.Scale);
					break;
				case Tds.NVarChar:
					UShort(c.Size);
					Bytes(Tds.Collation);
					break;
				case Tds.BigVarBinary:
					UShort(c.Size);
					break;
				default:
					throw new NotSupportedException("type " + c.Type);
			}
		}

		/// <summary>A value in the layout TypeInfo(c) announced.</summary>
		public void Value(Column c, object v)
		{
			bool isNull = v == null || v is DBNull;
			if (FixedType(c) != 0)
			{
				// A fixed type: the nullable type's value without its length byte.
				Column nullable = c.Copy();
				nullable.Flags |= Tds.FlagNullable;
				var inner = new TdsWriter();
				inner.Value(nullable, v);
				byte[] b = inner.ToArray();
				Bytes(b.AsSpan(1).ToArray());
				return;
			}
			bool plp = c.Size == 0xFFFF;
			switch (c.Type)
			{
				case Tds.IntN:
					if (isNull)
					{
						Byte(0);
						return;
					}
					Byte(c.Size);
					long l = Convert.ToInt64(v);
					for (int i = 0; i < c.Size; i++)
					{
						Byte((int)(l >> (8 * i)));
					}
					break;
				case Tds.BitN:
					if (isNull)
					{
						Byte(0);
						return;
					}
					Byte(1);
					Byte(Convert.ToBoolean(v) ? 1 : 0);
					break;
				case Tds.FltN:
					if (isNull)
					{
						Byte(0);
						return;
					}
					Byte(c.Size);
					Bytes(c.Size == 4 ? BitConverter.GetBytes(Convert.ToSingle(v)) : BitConverter.GetBytes(Convert.ToDouble(v)));
					break;
				case Tds.DateTimN:
					if (isNull)
					{
						Byte(0);
						return;
					}
					Byte(8);
					DateTimeValue(Convert.ToDateTime(v));
					break;
				case Tds.DecimalN:
				case Tds.NumericN:
					if (isNull)
					{
						Byte(0);
						return;
					}
					Byte(17);
					DecimalValue(Convert.ToDecimal(v), c.Scale);
					break;
				case Tds.NVarChar:
					VarValue(isNull ? null : Encoding.Unicode.GetBytes((string)v), plp);
					break;
				case Tds.BigVarBinary:
					VarValue(isNull ? null : (byte[])v, plp);
					break;
			}
		}

		void VarValue(byte[] b, bool plp)
		{
			if (plp)
			{
				if (b == null)
				{
					Long(-1);
					return;
				}
				Long(b.Length);
				if (b.Length > 0)
				{
					Int(b.Length);
					Bytes(b);
				}
				Int(0);
				return;
			}
			if (b == null)
			{
				UShort(0xFFFF);
				return;
			}
			UShort(b.Length);
			Bytes(b);
		}

		/// <summary>datetime: days since 1900-01-01 and 1/300 seconds since midnight.</summary>
		public void DateTimeValue(DateTime dt)
		{
			var epoch = new DateTime(1900, 1, 1);
			int days = (int)Math.Floor((dt.Date - epoch).TotalDays);
			long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
			if (ticks >= 24L * 60 * 60 * 300)
			{
				ticks -= 24L * 60 * 60 * 300;
				days++;
			}
			Int(days);
			Int((int)ticks);
		}

		/// <summary>decimal as sign byte and 16-byte little-endian integer of value * 10^scale.</summary>
		public void DecimalValue(decimal d, int scale)
		{
			d = Math.Round(d, Math.Min(scale, 28), MidpointRounding.AwayFromZero);
			int[] bits = decimal.GetBits(d);
			int own = (bits[3] >> 16) & 0xFF;
			var mantissa = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32)
				| (new BigInteger((uint)bits[2]) << 64);
			if (own < scale)
			{
				mantissa *= BigInteger.Pow(10, scale - own);
			}
			else if (own > scale)
			{
				mantissa /= BigInteger.Pow(10, own - scale);
			}
			Byte(d < 0 ? 0 : 1);
			byte[] raw = mantissa.ToByteArray();
			var fixedBytes = new byte[16];
			Buffer.BlockCopy(raw, 0, fixedBytes, 0, Math.Min(raw.Length, 16));
			Bytes(fixedBytes);
		}

		/// <summary>COLMETADATA (0x81).</summary>
		public void ColMetadata(IList<Column> columns)
		{
			Byte(0x81);
			UShort(columns.Count);
			foreach (Column c in columns)
			{
				Int(0);
				UShort(c.Flags);
				TypeInfo(c);
				BVarChar(c.Name);
			}
		}

		/// <summary>ROW (0xD1).</summary>
		public void Row(IList<Column> columns, object[] values)
		{
			Byte(0xD1);
			for (int i = 0; i < columns.Count; i++)
			{
				Value(columns[i], values[i]);
			}
		}
	}

	/// <summary>A result column or return value as sent: TDS type, size and the facts of browse mode.</summary>
	class Column
	{
		public string Name;
		public byte Type;
		public int Size;
		public byte Precision;
		public byte Scale;
		public ushort Flags;
		public string BaseTable;
		public string BaseColumn;
		public bool IsKey;
		public bool IsExpression;

		public Column Copy()
		{
			return (Column)MemberwiseClone();
		}
	}
}
