/*
 * Declares two value types for a CAN link: one frame record and one block of initialisation
 * settings.
 */
using System;

namespace ServoPro.Bootload
{    
    public unsafe struct VCI_CAN_OBJ
    {
        public UInt32 ID;
        public UInt32 TimeStamp;
        public Byte TimeFlag;
        public Byte SendType;
        public Byte RemoteFlag;
        public Byte ExternFlag;
        public Byte DataLen;
        /// <summary>
        /// The fixed buffer keeps eight payload bytes inline in the struct, so reading it needs an
        /// unsafe context.
        /// </summary>
        public fixed byte Data[8];
        public fixed byte Reserved[3];
    }

    public struct VCI_INIT_CONFIG
    {
        public UInt32 AccCode;
        public UInt32 AccMask;
        public UInt32 Reserved;
        public Byte Filter;
        public Byte Timing0;
        public Byte Timing1;
        public Byte Mode;
    }
}
