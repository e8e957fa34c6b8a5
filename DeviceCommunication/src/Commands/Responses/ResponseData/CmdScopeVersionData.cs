/*
 * Holds the version and model bytes from a scope-version reply and compares two instances by
 * value. Equals is true only when all five bytes match, and GetHashCode packs the five bytes into
 * one int, so equal objects get equal hashes.
 */
using System;
namespace DeviceCommunication.Commands.Responses.ResponseData
{
    public class CmdScopeVersionData:ICmdResponseData
    {
        #region CmdResponseData Members

        public Byte SWMajorVersion
        {
            get;
            set;
        }

        public Byte SWMinorVersion
        {
            get;
            set;
        }

        public Byte HWVersion
        {
            get;
            set;
        }

        public Byte HWModelNumber
        {
            get;
            set;
        }

        public Byte WatchMAxChannelNumber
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

            // If parameter cannot be cast to CmdScopeVersionData return false.
            CmdScopeVersionData p = obj as CmdScopeVersionData;
            // An object that is not a CmdScopeVersionData becomes null through the as cast, and
            // the typed Equals then returns false.
            return Equals(p);
        }

        public bool Equals(CmdScopeVersionData other)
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

            // return true if the fields match
            return (SWMajorVersion == other.SWMajorVersion)
                && (SWMinorVersion == other.SWMinorVersion)
                && (HWVersion == other.HWVersion)
                && (HWModelNumber == other.HWModelNumber)
                && (WatchMAxChannelNumber == other.WatchMAxChannelNumber);
        }

        #endregion
        public override int GetHashCode()
        {
            // Shifts bind tighter than XOR, so this is Major ^ (Minor<<8) ^ (HW<<16) ^ (Model<<24)
            // ^ Channels. For example, the values 1,2,3,4,5 give 0x04030204, because Major and the
            // channel count share the low byte (1^5=4).
            return SWMajorVersion ^ SWMinorVersion << 8 ^ HWVersion << 16 ^ HWModelNumber << 24 ^ WatchMAxChannelNumber; 
        }
    }
}
