// Stand-in for the maker's HERMES parameter library (the original is not available).
// Ein Geräteparameter mit seinen Sub-Werten. Gelesen und geschrieben wird über die Verbindung
// des Geräts; die Werte werden in den Datentyp umgewandelt, den der Aufrufer verlangt.
using System;
using System.Globalization;
using System.Linq;

namespace HERMES.Interface
{
    public class Parameter
    {
        /// <summary>
        /// Datentypen der Parameter.
        /// </summary>
        public enum DataTypes
        {
            BYTE = 0,
            USIGN8 = 1,
            SIGN16 = 2,
            USIGN16 = 3,
            INT32 = 4,
            UINT32 = 5,
            FLOAT766 = 8,
            DATATYPE_STRING = 9,            // Bytefolge, ein Byte je SubID (z.B. IP-Adresse)
            DATATYPE_ENUM = 10,             // Text
        }

        /// <summary>
        /// Zugriffsrechte; beschreibbare Parameter haben das Bit Write (2).
        /// </summary>
        [Flags]
        public enum AccessTypes
        {
            None = 0,
            Read = 1,
            Write = 2,
            ReadWrite = Read | Write,
        }

        private readonly Device Owner;

        public ushort ParameterID { get; }
        public DataTypes DataType { get; }
        public AccessTypes AccessModes { get; }
        public ushort SubIDCount { get; }

        /// <summary>
        /// Zuletzt gelesene oder geschriebene Werte, ein Objekt je SubID; null heißt "kein
        /// gültiger Wert".
        /// </summary>
        public object[] Values { get; internal set; }

        internal Parameter(Device owner, ushort id, DataTypes dataType, AccessTypes access, ushort subIdCount)
        {
            Owner = owner;
            ParameterID = id;
            DataType = dataType;
            AccessModes = access;
            SubIDCount = subIdCount;
            Values = new object[subIdCount];
        }

        /// <summary>
        /// Der zuletzt gelesene Wert der SubID als Text.
        /// </summary>
        public string this[ushort sub]
        {
            get
            {
                object Value = (Values != null && sub < Values.Length) ? Values[sub] : null;
                return Value == null ? "" : Convert.ToString(Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Liest alle SubIDs vom Gerät in Values.
        /// </summary>
        public object[] ReadFromDevice()
        {
            string[] Tokens = Device.Answer(Owner.Request("READ " + ParameterID)).Split(' ');
            object[] Read = new object[SubIDCount];
            for (int Sub = 0; Sub < SubIDCount && Sub < Tokens.Length; Sub++)
            {
                Read[Sub] = FromText(Link.Decode(Tokens[Sub]));
            }
            Values = Read;
            return Read;
        }

        /// <summary>
        /// Liest alle SubIDs vom Gerät. Das Ergebnis lässt sich als T (SubID 0) oder als T[]
        /// (alle SubIDs) verwenden.
        /// </summary>
        public ParameterValues<T> ReadFromDevice<T>()
        {
            return new ParameterValues<T>(ReadFromDevice().Select(Value => ConvertTo<T>(Value)).ToArray());
        }

        /// <summary>
        /// Liest eine SubID vom Gerät und wandelt sie in T.
        /// </summary>
        public T ReadFromDevice<T>(ushort sub)
        {
            object Value = FromText(Link.Decode(Device.Answer(Owner.Request("READ " + ParameterID + " " + sub))));
            if (Values != null && sub < Values.Length)
            {
                Values[sub] = Value;
            }
            return ConvertTo<T>(Value);
        }

        public bool WriteToDevice<T>(T value)
        {
            return WriteToDevice(value, (ushort)0);
        }

        /// <summary>
        /// Schreibt einen Wert in eine SubID. Der Wert wird in den Datentyp des Parameters
        /// gewandelt; lehnt das Gerät ab, ist das Ergebnis false.
        /// </summary>
        public bool WriteToDevice<T>(T value, ushort sub)
        {
            object Value = FromObject(value);
            string Reply = Owner.Request("WRITE " + ParameterID + " " + sub + " " + Link.Encode(ToText(Value)));
            if (Reply != "OK")
            {
                return false;
            }
            if (Values != null && sub < Values.Length)
            {
                Values[sub] = Value;
            }
            return true;
        }

        /// <summary>
        /// Schreibt alle SubIDs auf einmal.
        /// </summary>
        public bool WriteToDevice<T>(T[] values)
        {
            return WriteToDevice(values.Cast<object>().ToArray());
        }

        public bool WriteToDevice(object[] values)
        {
            object[] Converted = values.Select(Value => FromObject(Value)).ToArray();
            string Reply = Owner.Request("WRITEALL " + ParameterID + " " + string.Join(" ", Converted.Select(Value => Link.Encode(ToText(Value)))));
            if (Reply != "OK")
            {
                return false;
            }
            Values = Converted;
            return true;
        }

        /// <summary>
        /// .NET-Typ, in dem die Werte dieses Datentyps gehalten werden.
        /// </summary>
        private Type ValueType
        {
            get
            {
                switch (DataType)
                {
                    case DataTypes.SIGN16: return typeof(short);
                    case DataTypes.USIGN16: return typeof(ushort);
                    case DataTypes.INT32: return typeof(int);
                    case DataTypes.UINT32: return typeof(uint);
                    case DataTypes.FLOAT766: return typeof(float);
                    case DataTypes.DATATYPE_ENUM: return typeof(string);
                    default: return typeof(byte);
                }
            }
        }

        private object FromObject(object value)
        {
            return Convert.ChangeType(value, ValueType, CultureInfo.InvariantCulture);
        }

        internal object FromText(string text)
        {
            return Convert.ChangeType(text, ValueType, CultureInfo.InvariantCulture);
        }

        internal string ToText(object value)
        {
            if (value is float)
            {
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static T ConvertTo<T>(object value)
        {
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Ergebnis von ReadFromDevice&lt;T&gt;() ohne SubID: als T der Wert der SubID 0, als T[] alle
    /// Werte.
    /// </summary>
    public class ParameterValues<T>
    {
        private readonly T[] Values;

        internal ParameterValues(T[] values)
        {
            Values = values;
        }

        public static implicit operator T(ParameterValues<T> values)
        {
            return values.Values[0];
        }

        public static implicit operator T[](ParameterValues<T> values)
        {
            return values.Values;
        }
    }
}
