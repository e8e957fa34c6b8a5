/*
 * Plain holder for a channel number, a one-byte variable type code and a 32-bit address, all
 * stored without range checks.
 */
using System;

namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputScopeChannelSet : CommandInput
    {
        private byte _CHNumber;
        /// <summary>
        /// VarType is a raw byte rather than EDataTypes, so any value from 0 to 255 is accepted.
        /// </summary>
        private byte _VarType;
        private uint _Address;

        /// <summary>
        /// CH
        /// </summary>
        public byte CHNumber
        {
            get { return _CHNumber; }
            set { _CHNumber = value; }
        }
        /// <summary>
        /// Type
        /// </summary>
        public byte VarType
        {
            get { return _VarType; }
            set { _VarType = value; }
        }
        /// <summary>
        /// Address
        /// </summary>
        public uint Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
    }
}
