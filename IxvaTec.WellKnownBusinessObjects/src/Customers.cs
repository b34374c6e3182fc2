/*
 * Customer identifiers referenced by the Customer attributes on other enums; marked Serializable
 * rather than as a data contract.
 */
using System;
using System.ComponentModel;

namespace IxvaTec.WellKnownBusinessObjects
{
    [TypeConverter(typeof(LocalizedEnumConverter))]
    [Serializable]
    public enum Customers
    {
        /// <summary>
        /// Demo is -1, below None at 0; the named customers run from 1 to 14.
        /// </summary>
        Demo = -1,
        None = 0,
        ALDEREN = 1,
        BELBERO = 2,
        Zenlalia = 3,
        TORVITO = 4,
        Norvilia = 5,
        Unison = 6,
        Cyvemex = 7,
        Encash = 8,
        Evmeza = 9,
        USB = 10,
        Garnovel = 11,
        Valbedex = 12,
        Unit = 13,
        DradaTo1127106 = 14,
    }
}
