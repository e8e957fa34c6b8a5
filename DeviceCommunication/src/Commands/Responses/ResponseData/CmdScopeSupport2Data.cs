using System;
namespace DeviceCommunication.Commands.Responses.ResponseData
{
    /// <summary>
    /// Device capability limits; two instances are equal when all four fields match.
    /// </summary>
    public class CmdScopeSupport2Data: ICmdResponseData
    {
        #region CmdResponseData Members

        public Byte MaxChannels
        {
            get;
            set;
        }

        public UInt16 MinSample
        {
            get;
            set;
        }

        public UInt16 MaxSample
        {
            get;
            set;
        }

        public UInt32 MaxRecordLength
        {
            get;
            set;
        }
        #endregion

        #region Equality Members

        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }

            // If parameter cannot be cast to CmdScopeSupport2Data return false.
            CmdScopeSupport2Data p = obj as CmdScopeSupport2Data;
            return Equals(p);
        }

        public bool Equals(CmdScopeSupport2Data other)
        {
            // If parameter is null return false:
            if (other == null)
            {
                return false;
            }

            // Optimization for a common success case.
            if (Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // return true if the fields match:
            return (MaxChannels == other.MaxChannels)
                && (MinSample == other.MinSample)
                && (MaxSample == other.MaxSample)
                && (MaxRecordLength == other.MaxRecordLength);
        }
        #endregion
        public override int GetHashCode()
        {            
            // MinSample and MaxSample << 16 overlap with the low and high halves of
            // MaxRecordLength; this affects only spread, not correctness.
            return (MaxChannels << 8) ^ MinSample ^ ( MaxSample << 16) ^ (int)MaxRecordLength; 
        }
    }
}
