/*
 * Three home types with display text in Description. Townhome's text reads "Condo/Townhouse".
 */
using System;
using System.ComponentModel;

namespace MINOVIO.PrintMan
{
    public enum PropertyType
    {
        [Description("Single Family Home")]
        SingleFamilyHome,
        [Description("Condo/Townhouse")]
        Townhome,
        [Description("Multi-Family Home")]
        MultiFamilyHome,
    }
}
