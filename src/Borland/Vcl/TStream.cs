/*
 * Reads and writes bytes at a stream position and packs small integers into and out of byte
 * buffers, with a memory-backed stream and the component filers built on top. TStream descendants
 * supply Read, Write and Seek, and Position, Size and the buffer helpers are all built on those
 * three calls. TWriter turns each defined property into a one-byte-length UTF-8 name followed by
 * its value. TReader reads them back by holding one read-ahead name until a DefineProperty call
 * with that same name takes it, so properties must be defined in the same order on both sides.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    public delegate void TStreamProc(TStream Stream);

    public delegate void TReaderProc(TReader Reader);

    [TUnitName("Borland.Vcl.Classes")]
    public partial class EReadError : Exception
    {
        public EReadError(string message) : base(message)
        {
        }
    }

    /// <summary>Delphi's stream: bytes read and written at a position; numbers travel little-endian.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public abstract class TStream : IDisposable
    {
        /// <summary>
        /// Runs the class constructor of Borland.Vcl.Units.Classes before any TStream member is
        /// used, so whatever that unit sets up is in place first.
        /// </summary>
        static TStream()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        public abstract int Read(byte[] Buffer, int Offset, int Count);
        public abstract int Write(byte[] Buffer, int Offset, int Count);
        public abstract long Seek(long Offset, SeekOrigin Origin);

        public long Position
        {
            get { return Seek(0, SeekOrigin.Current); }
            set { Seek(value, SeekOrigin.Begin); }
        }

        public virtual long Size
        {
            // Finds the length by seeking to the end and then putting the position back; for a
            // 20-byte stream read at position 5 it returns 20 and leaves the position at 5.
            get
            {
                long Pos = Position;
                long Result = Seek(0, SeekOrigin.End);
                Position = Pos;
                return Result;
            }
        }

        public int Read(ref byte[] Buffer, int Count) => Read(Buffer, 0, Count);

        /// <summary>
        /// Widens the byte to a long so ReadValue can overwrite its low byte; with Count 1 only
        /// that byte changes, and if nothing is read the old value comes back unchanged.
        /// </summary>
        public int Read(ref byte Buffer, int Count)
        {
            long Value = Buffer;
            int Result = ReadValue(ref Value, Count);
            Buffer = (byte)Value;
            return Result;
        }

        /// <summary>
        /// Lays the current value out as 8 bytes, lets Read overwrite the first Count of them and
        /// rebuilds the long, so bytes past Count, or past a short read, keep their old contents.
        /// BitConverter uses the machine's byte order, so on a little-endian machine the first byte
        /// read is the lowest. Returns how many bytes were actually read.
        /// </summary>
        internal int ReadValue(ref long Value, int Count)
        {
            byte[] Bytes = new byte[8];
            BitConverter.GetBytes(Value).CopyTo(Bytes, 0);
            int Result = Read(Bytes, 0, Count);
            Value = BitConverter.ToInt64(Bytes, 0);
            return Result;
        }

        public void ReadBuffer(byte[] Buffer, int Count)
        {
            // A zero Count never touches the stream; otherwise a short read raises EReadError with
            // the resource message.
            if (Count != 0 && Read(Buffer, 0, Count) != Count)
                throw new EReadError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SReadError));
        }

        internal void ReadBufferValue(ref long Value, int Count)
        {
            // Same all-or-error rule as ReadBuffer, for a number read into Value.
            if (Count != 0 && ReadValue(ref Value, Count) != Count)
                throw new EReadError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SReadError));
        }

        /// <summary>
        /// Count gives how many low bytes of the int are read, e.g. 4 for a whole int, as TReader
        /// does for the size of a binary property.
        /// </summary>
        public void ReadBuffer(ref int Buffer, int Count)
        {
            long Value = Buffer;
            ReadBufferValue(ref Value, Count);
            Buffer = (int)Value;
        }

        public void ReadBuffer(ref ushort Buffer, int Count)
        {
            long Value = Buffer;
            ReadBufferValue(ref Value, Count);
            Buffer = (ushort)Value;
        }

        public int Write(byte[] Buffer, int Count) => Write(Buffer, 0, Count);

        /// <summary>Writes the Count low bytes of Value.</summary>
        public int Write(long Value, int Count) => Write(BitConverter.GetBytes(Value), 0, Count);

        public void WriteBuffer(byte[] Buffer, int Count)
        {
            // Raises EWriteError when the stream accepts fewer than Count bytes; a zero Count
            // writes nothing.
            if (Count != 0 && Write(Buffer, 0, Count) != Count)
                throw new EWriteError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SWriteError));
        }

        public virtual void Dispose()
        {
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }
    }

    [TUnitName("Borland.Vcl.Classes")]
    public partial class EWriteError : Exception
    {
        public EWriteError(string message) : base(message)
        {
        }
    }

    /// <summary>A stream held in memory.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public class TMemoryStream : TStream
    {
        /// <summary>
        /// The backing .NET stream; its position is the TStream position.
        /// </summary>
        internal MemoryStream FStream = new MemoryStream();

        public override int Read(byte[] Buffer, int Offset, int Count) => FStream.Read(Buffer, Offset, Count);

        /// <summary>
        /// MemoryStream.Write either writes all the bytes or throws, so reporting Count back
        /// satisfies WriteBuffer's length check.
        /// </summary>
        public override int Write(byte[] Buffer, int Offset, int Count)
        {
            FStream.Write(Buffer, Offset, Count);
            return Count;
        }

        public override long Seek(long Offset, SeekOrigin Origin) => FStream.Seek(Offset, Origin);

        /// <summary>
        /// Returns a new array with the whole contents, whatever the current position, so changing
        /// that array does not change the stream.
        /// </summary>
        public byte[] Memory
        {
            get { return FStream.ToArray(); }
        }
    }

    /// <summary>Base of the reader and the writer of component streams: defined properties travel as
    /// a name followed by a typed value.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public abstract class TFiler : IDisposable
    {
        /// <summary>
        /// Tag bytes that precede a value: WriteBoolean writes vaFalse or vaTrue, and binary
        /// properties start with vaBinary.
        /// </summary>
        internal const byte vaFalse = 8, vaTrue = 9, vaBinary = 10;
        internal TStream FStream;
        internal Component FRoot;
        internal object FAncestor;

        protected TFiler(TStream Stream)
        {
            FStream = Stream;
        }

        public Component Root
        {
            get { return FRoot; }
            set { FRoot = value; }
        }

        public object Ancestor
        {
            get { return FAncestor; }
            set { FAncestor = value; }
        }

        public abstract void DefineProperty(string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData);
        public abstract void DefineBinaryProperty(string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData);

        public virtual void Dispose()
        {
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }
    }

    /// <summary>Reads what a TWriter wrote: each defined property whose name comes next is read by its procedure.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public class TReader : TFiler
    {
        internal Component FParent;
        /// <summary>
        /// Name of the next property, read ahead and kept until a DefineProperty call with that
        /// name consumes it; null means none is pending.
        /// </summary>
        internal string FPropName;

        public TReader(TStream Stream) : base(Stream)
        {
        }

        public Component Parent
        {
            get { return FParent; }
            set { FParent = value; }
        }

        /// <summary>
        /// Reads a name only when none is pending and bytes remain, so at the end of the stream it
        /// returns null and no DefineProperty matches.
        /// </summary>
        internal string NextPropName()
        {
            if (FPropName == null && FStream.Position < FStream.Size)
                FPropName = ReadStr();
            return FPropName;
        }

        internal byte ReadValueType()
        {
            byte Result = 0;
            FStream.Read(ref Result, 1);
            return Result;
        }

        /// <summary>
        /// One length byte, then that many UTF-8 bytes; a length of 0 gives an empty string without
        /// reading further.
        /// </summary>
        public string ReadStr()
        {
            byte Len = 0;
            FStream.Read(ref Len, 1);
            byte[] Bytes = new byte[Len];
            FStream.ReadBuffer(Bytes, Len);
            return Encoding.UTF8.GetString(Bytes);
        }

        public bool ReadBoolean()
        {
            // Any tag other than vaTrue, vaFalse included, reads as false.
            return ReadValueType() == vaTrue;
        }

        public override void DefineProperty(string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData)
        {
            // A name that does not match stays pending for a later definition. On a match it is
            // cleared first, so ReadData's own reads start right after the name and the next call
            // reads a fresh name.
            if (ReadData != null && string.Equals(NextPropName(), Name, StringComparison.OrdinalIgnoreCase))
            {
                FPropName = null;
                ReadData(this);
            }
        }

        public override void DefineBinaryProperty(string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData)
        {
            // Mirrors TWriter.DefineBinaryProperty: skips the tag byte and reads a 4-byte length
            // and that many bytes. It hands them to ReadData in a new memory stream rewound to 0,
            // so the procedure reads from the first byte.
            if (ReadData != null && string.Equals(NextPropName(), Name, StringComparison.OrdinalIgnoreCase))
            {
                FPropName = null;
                ReadValueType();
                int Size = 0;
                FStream.ReadBuffer(ref Size, 4);
                byte[] Data = new byte[Size];
                FStream.ReadBuffer(Data, Size);
                TMemoryStream Value = new TMemoryStream();
                Value.Write(Data, Size);
                Value.Position = 0;
                ReadData(Value);
            }
        }

        /// <summary>Reads the defined properties of a component.</summary>
        public void ReadData(Component Instance)
        {
            // The first component read becomes the root unless one was set beforehand; its
            // DefineProperties then calls back this reader's Define methods.
            if (FRoot == null)
                FRoot = Instance;
            (Borland.Delphi.Units.System.HelperTarget(Instance, typeof(TPersistentHelper)) as IPersistentOwner).DefineProperties(this);
        }
    }

    /// <summary>Writes defined properties: a short-string name, then the value.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public class TWriter : TFiler
    {
        public TWriter(TStream Stream) : base(Stream)
        {
        }

        public void WriteStr(string Value)
        {
            // A name gets a single length byte, the lowest byte of the UTF-8 byte count, followed
            // by the bytes, which is the form ReadStr expects.
            byte[] Bytes = Encoding.UTF8.GetBytes(Value);
            FStream.Write(Bytes.Length, 1);
            FStream.Write(Bytes, Bytes.Length);
        }

        public void WriteBoolean(bool Value)
        {
            FStream.Write(Value ? vaTrue : vaFalse, 1);
        }

        public override void DefineProperty(string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData)
        {
            // Nothing, not even the name, is written when HasData is false or there is no writer
            // procedure, so the reader finds the next name instead.
            if (HasData && WriteData != null)
            {
                WriteStr(Name);
                WriteData(this);
            }
        }

        public override void DefineBinaryProperty(string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData)
        {
            if (HasData && WriteData != null)
            {
                // The value goes to a scratch stream first so its length is known. The layout is
                // name, vaBinary tag, 4-byte length, then the bytes, the order
                // TReader.DefineBinaryProperty reads them in.
                TMemoryStream Value = new TMemoryStream();
                WriteData(Value);
                byte[] Data = Value.Memory;
                WriteStr(Name);
                FStream.Write(vaBinary, 1);
                FStream.Write(Data.Length, 4);
                FStream.Write(Data, Data.Length);
            }
        }

        /// <summary>Writes the defined properties of a component.</summary>
        public void WriteData(Component Instance)
        {
            // As in TReader.ReadData, the first instance becomes the root, and the component's
            // DefineProperties drives this writer's Define calls.
            if (FRoot == null)
                FRoot = Instance;
            (Borland.Delphi.Units.System.HelperTarget(Instance, typeof(TPersistentHelper)) as IPersistentOwner).DefineProperties(this);
        }
    }
}
