namespace DeviceCommunication.Commands.Responses.ResponseData
{
   public class CmdScopeSupport1Data : ICmdResponseData
   {
      public bool DoesSupportUINT8
      {
         get; set;
      }

      public bool DoesSupportINT8
      {
         get; set;
      }

      public bool DoesSupportUINT16
      {
         get; set;
      }

      public bool DoesSupportINT16
      {
         get; set;
      }

      public bool DoesSupportUINT32
      {
         get; set;
      }

      public bool DoesSupportINT32
      {
         get; set;
      }

      public bool DoesSupportFLOAT
      {
         get; set;
      }

      public bool DoesSupportBOOL
      {
         get; set;
      }

      public bool DoesSupportLOGIC
      {
          get; set;
      }


      public byte DataLength
      {
         get; set;
      }

      /// <summary>
      /// Any non-CmdScopeSupport1Data object becomes null through as, so the typed Equals returns
      /// false.
      /// </summary>
      public override bool Equals(object obj)
      {
         // If parameter is null return false.
         if (obj == null)
         {
            return false;
         }

         CmdScopeSupport1Data p = obj as CmdScopeSupport1Data;
         
         
         return Equals(p);

      }

      public bool Equals(CmdScopeSupport1Data other)
      {
         // if we are nothing
         if (other == null)
         {
            return false;
         }
         // if we are same reference
         else if (object.ReferenceEquals(this, other))
         {
            return true;
         }
         // compare internals
         else
         {
            // All nine flags and DataLength must match.
            return this.DoesSupportUINT8 == other.DoesSupportUINT8 &&
                   this.DoesSupportINT8  == other.DoesSupportINT8 &&
                  this.DoesSupportUINT16 == other.DoesSupportUINT16 &&
                  this.DoesSupportINT16 == other.DoesSupportINT16 &&
                  this.DoesSupportUINT32 == other.DoesSupportUINT32 &&
                  this.DoesSupportINT32 == other.DoesSupportINT32 && 
                  this.DoesSupportFLOAT == other.DoesSupportFLOAT &&
                  this.DoesSupportBOOL == other.DoesSupportBOOL &&
                  this.DoesSupportLOGIC == other.DoesSupportLOGIC &&
                  this.DataLength == other.DataLength
               ;
         }
      }
      /// <summary>
      /// Each flag sets its own bit, 1 through 256, and DataLength is shifted to bits 16 to 23, so
      /// no two fields overlap. For UINT8 and FLOAT with length 4, the hash is 1 ^ 64 ^ 0x40000 =
      /// 0x40041.
      /// </summary>
      public override int GetHashCode()
      {
         // overflow checking is disabled by default
         // anyway, we don't want to check it because we want these numbers 
         // to wrap around. Any shifting/XORing that would cause such an
         // overflow should be ignored
         // XOR'ing is a convenient way to roll an entire data type into a
         // smaller one (usually 32 bit.)
         int result = (DoesSupportUINT8 ? 1 : 0) ^
                      (DoesSupportINT8 ? 2 : 0) ^
                      (DoesSupportUINT16 ? 4 : 0) ^
                      (DoesSupportINT16 ? 8 : 0) ^
                      (DoesSupportUINT32 ? 16 : 0) ^
                      (DoesSupportINT32 ? 32 : 0) ^
                      (DoesSupportFLOAT ? 64 : 0) ^
                      (DoesSupportBOOL ? 128 : 0) ^
                      (DoesSupportLOGIC ? 256 : 0) ^ 
                      DataLength << 16;
         // XOR is conmutative n^m == m^n
         // thus the order doesn't matter
         // note that we're shifting a data member, too
         return result;
      }   
   }
}
