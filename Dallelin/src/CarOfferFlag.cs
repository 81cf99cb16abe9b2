/*
 * Bit flags describing options of a car offer, stored as one integer so that several options can
 * be set together.
 */
using System;
using Newtonsoft.Json;

namespace Dallelin
{
    /// <summary>
    /// Flags can be OR-combined, so handpack plus highway is stored as 1 | 4 = 5.
    /// </summary>
    [Flags]
    public enum CarOfferFlag
    {
        None = 0,
        handpack = 1,
        familiars_only = 2,
        highway = 4,
        animal = 8,
        HIGHLIGHT = 16,
        only_woman = 32,
        PRELIST = 64,
        pay_cash = 128,
        pay_card = 256,
        bike = 512,
        baby_seat = 1024,
        comfort = 2048,
        pack = 4096,
        wifi = 8192,
        mask_required = 65536
    }
}
