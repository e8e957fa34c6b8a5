using System;
using DeviceCommunication.Union;

namespace DeviceCommunication
{
    /// <summary>
    /// Typed data value with a display mode
    /// </summary>
    public class AWDataType
    {
        /// <summary>
        /// Holds every integer, float and Boolean value as raw bits; each typed getter truncates it
        /// to its own width, so one stored value can be read through any integer property.
        /// </summary>
        private ulong _Value;
        /// <summary>
        /// Kept apart from the raw value, so setting FloatValue never changes ConvertFloatValue and
        /// the reverse.
        /// </summary>
        private float _FValue;
        private EShowMode _ShowMode;
        private EDataTypes _DataType = EDataTypes.BOOL;
    

        /// <summary>
        /// Create an object
        /// </summary>
        /// <param name="dataType">Data type</param>
        /// <param name="showMode">Display mode</param>
        public AWDataType(EDataTypes dataType, EShowMode showMode)
        {
            this._DataType = dataType;
            this._ShowMode = showMode;
        }

        /// <summary>
        /// Display mode
        /// </summary>
        public EShowMode ShowMode
        {
            get { return this._ShowMode; }
            set { this._ShowMode = value; }
        }

        /// <summary>
        /// Data type
        /// </summary>
        public EDataTypes DataType
        {
            get { return this._DataType; }
            set { this._DataType = value; }
        }

        /// <summary>
        /// Return the Boolean data value
        /// </summary>
        public Boolean BoolValue
        {
            get
            {
                // Any non-zero bit pattern reads as true.
                return Convert.ToBoolean(this._Value);
            }
            set
            {
                this._Value = Convert.ToUInt64(value);
            }
        }

        /// <summary>
        /// Sbyte data
        /// </summary>
        public sbyte SByteValue
        {
            // The cast keeps only the low 8 bits, so 0x1FF reads as -1.
            get { return (sbyte)this._Value; }
            // A negative value is kept as its own 8 bits, so -1 stores 0xFF.
            set { this._Value = unchecked((byte)value); }
        }

        /// <summary>
        /// Byte data
        /// </summary>
        public Byte ByteValue
        {
            get { return (byte)(this._Value); }
            set { this._Value = Convert.ToUInt64(value); }
        }

        /// <summary>
        /// UInt16 data
        /// </summary>
        public UInt16 UInt16Value
        {
            get { return (ushort)this._Value; }
            set { this._Value = Convert.ToUInt64(value); }
        }

        /// <summary>
        /// Int16 data
        /// </summary>
        public Int16 Int16Value
        {
            // The cast keeps only the low 16 bits, so a stored 0xFFFF reads as -1.
            get { return (short)this._Value; }
            set { this._Value = unchecked((ushort)value); }
        }

        /// <summary>
        /// UInt32 data
        /// </summary>
        public UInt32 UInt32Value
        {
            get { return (uint)(this._Value); }
            set { this._Value = Convert.ToUInt64(value); }
        }

        public float ConvertFloatValue 
        {
            get { return _FValue; }
            set { _FValue = value; }
        
        }
        /// <summary>
        /// Int32 data
        /// </summary>
        public Int32 Int32Value
        {
            get { return (int)this._Value; }
            set { this._Value = unchecked((uint)value); }
        }

        /// <summary>
        /// float data
        /// </summary>
        public float FloatValue
        {
            // Kept as the float's 32 raw bits, as the board holds it (Union32.Single), so 1.0f
            // stores 0x3F800000.
            get { return new Union32((uint)this._Value).Single; }
            set { this._Value = new Union32(value).UInt32; }
        }

        /// <summary>
        /// Display mode
        /// </summary>
        /// <returns>Displayed as text for the specified format</returns>
        public override string ToString()
        {
            // Stays empty when the type or display mode matches no case.
            string text = "";

            switch (this._DataType)
            {
                case EDataTypes.BOOL:                  
                    switch (this._ShowMode)
                    {
                        case EShowMode.Normal:
                            text = this.BoolValue.ToString();
                            break;
                        case EShowMode.Hex:
                            text = "0x" + this.ByteValue.ToString("X2");
                            break;
                    }
                    break;
                case EDataTypes.INT8:
                    switch (this._ShowMode)
                    {
                        case EShowMode.Normal:
                            text = this.SByteValue.ToString();
                            break;
                        case EShowMode.Hex:
                            text = "0x" + this.SByteValue.ToString("X2");
                            break;
                    }
                    break;
                case EDataTypes.UINT8:
                    switch (this._ShowMode)
                    {
                        case EShowMode.Normal:
                            text = this.ByteValue.ToString();
                            break;
                        case EShowMode.Hex:
                            text = "0x" + this.SByteValue.ToString("X2");
                            break;
                    }
                    break;
                case EDataTypes.INT16:
                    switch (this._ShowMode)
                    {
                        case EShowMode.Normal:
                            text = this.Int16Value.ToString();
                            break;
                        case EShowMode.Hex:
                            // X2 sets a minimum of two hex digits, so larger values print at full
                            // width, for example 0x1234.
                            text = "0x" + this.UInt16Value.ToString("X2");
                            break;
                    }
                    break;
                case EDataTypes.UINT16:
                    switch (this._ShowMode)
                    {
                        case EShowMode.Normal:
                            text = this.UInt16Value.ToString();
                            break;
                        case EShowMode.Hex:
                            text = "0x" + this.UInt16Value.ToString("X2");
                            break;
                    }
                    break;
                case EDataTypes.INT32:
                    switch (this._ShowMode)
                    {
                        case EShowMode.Normal:
                            text = this.Int32Value.ToString();
                            break;
                        case EShowMode.Hex:
                            text = "0x" + this.UInt32Value.ToString("X2");
                            break;
                    }
                    break;
                case EDataTypes.UINT32:
                    switch (this._ShowMode)
                    {
                        case EShowMode.Normal:
                            text = this.UInt32Value.ToString();
                            break;
                        case EShowMode.Hex:
                            text = "0x" + this.UInt32Value.ToString("X2");
                            break;
                    }
                    break;
                case EDataTypes.FLOAT:
                    switch (this._ShowMode)
                    {
                        case EShowMode.Normal:
                            // Shows the float; the hex form shows its raw bits.
                            text = this.FloatValue.ToString();
                            break;
                        case EShowMode.Hex:
                            text = "0x" + this.UInt32Value.ToString("X2");
                            break;
                    }
                    break;
            }

            return text;
        }
    }
}
