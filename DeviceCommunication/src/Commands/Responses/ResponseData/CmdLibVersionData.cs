/*
 * Holds a library version string and one flag per data type telling whether that type is
 * supported. The version starts empty and every flag starts false, so an object that is never
 * filled reads as supporting nothing. The flags are independent settable fields; nothing here ties
 * one to another or checks them against the version.
 */
using System;

namespace DeviceCommunication.Commands.Responses.ResponseData
{
    public class CmdLibVersionData:ICmdResponseData
    {
        #region CmdResponseData Members

        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private string _Version = "";


        /// <summary>
        /// Signed and unsigned widths have separate flags, so true for UINT8 says nothing about
        /// INT8, and the same holds for the 16-bit and 32-bit pairs.
        /// </summary>
        private bool _DoesSupportUINT8;
        private bool _DoesSupportINT8;

        private bool _DoesSupportUINT16;
        private bool _DoesSupportINT16;

        private bool _DoesSupportUINT32;
        private bool _DoesSupportINT32;

        /// <summary>
        /// FLOAT, BOOL and LOGIC each have their own flag, which is likewise false until set.
        /// </summary>
        private bool _DoesSupportFLOAT;
        private bool _DoesSupportBOOL;
        private bool _DoesSupportLOGIC;

        public bool DoesSupportUINT8
        {
            get { return _DoesSupportUINT8; }
            set { _DoesSupportUINT8 = value; }
        }

        public bool DoesSupportINT8
        {
            get { return _DoesSupportINT8; }
            set { _DoesSupportINT8 = value; }
        }

        public bool DoesSupportUINT16
        {
            get { return _DoesSupportUINT16; }
            set { _DoesSupportUINT16 = value; }
        }

        public bool DoesSupportINT16
        {
            get { return _DoesSupportINT16; }
            set { _DoesSupportINT16 = value; }
        }

        public bool DoesSupportUINT32
        {
            get { return _DoesSupportUINT32; }
            set { _DoesSupportUINT32 = value; }
        }

        public bool DoesSupportINT32
        {
            get { return _DoesSupportINT32; }
            set { _DoesSupportINT32 = value; }
        }

        public bool DoesSupportFLOAT
        {
            get { return _DoesSupportFLOAT; }
            set { _DoesSupportFLOAT = value; }
        }

        public bool DoesSupportBOOL
        {
            get { return _DoesSupportBOOL; }
            set { _DoesSupportBOOL = value; }
        }

        public bool DoesSupportLOGIC
        {
            get { return _DoesSupportLOGIC; }
            set { _DoesSupportLOGIC = value; }
        }

        #endregion
    }
}
