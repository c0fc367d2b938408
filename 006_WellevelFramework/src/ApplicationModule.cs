/*
 * Flag set of modules, each a distinct power of two, so CRM | HRM is 3.
 */
using System;
using Wellevel.Framework.Attributes;

namespace Wellevel.Framework
{
    [Flags]
    [Securable]
    public enum ApplicationModule
    {
        CRM = 1,
        HRM = 2, 
        COM = 4, 
        SCM = 8, 
        AUT = 16, 
        PRJ = 32, 
        BOF = 64,
        WFL = 128,
        BKH = 256,
        DOC = 512,
        SCR = 1024,
        SYS = 2048
    }
}
