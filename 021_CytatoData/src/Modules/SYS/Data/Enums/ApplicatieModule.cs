/*
 * Module flags, each a distinct power of two from 1 to 4096, combined by OR; NAW | FIN is 17, and
 * no member is 0.
 */
using System;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.SYS.Data.Enums
{
    [Flags(), Securable()]
    public enum ApplicatieModule
    {
        NAW = 1,
        AUT = 2,
        PRO = 4,
        BOE = 8,
        FIN = 16,
        AAN = 32,
        PRJ = 64,
        SYS = 128,
        HOP = 256,
        AFR = 512,
        CON = 1024,
        VRS = 2048,
        VST = 4096,
    }
}
