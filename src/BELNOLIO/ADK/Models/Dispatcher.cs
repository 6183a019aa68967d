/*
 * Maps one dispatcher record onto typed properties. Each property reads and writes a fixed field
 * position of the Dispatcher table through the base model's accessors, and its attributes give the
 * column name, the declared length and the Swedish labels.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A dispatcher (SPEDITOR), found by its code (field 0).
    /// </summary>
    [AdminDBTableName("SPEDITOR")]
    [Category("Speditör")]
    [Description("Speditör")]
    public class Dispatcher : AdkModel
    {
        public Dispatcher() : base(AdkTables.Dispatcher)
        {
        }

        /// <summary>
        /// Field 0 holds the code. Order.Dispatcher (field 20) has the same column name, SPEDITOR,
        /// and the same declared length of 4.
        /// </summary>
        [AdminDBName("SPEDITOR"), AdminLength(4), Description("Speditörkod")]
        [Display(Name = "Speditörkod", ShortName = "Kod")]
        public string Id { get => AsString(0); set => SetAsString(0, value); }

        [AdminDBName("TEXT"), AdminLength(30), Description("Speditör")]
        [Display(Name = "Speditör", ShortName = "Text")]
        public string Text { get => AsString(1); set => SetAsString(1, value); }

        /// <summary>
        /// Holds our own customer number as the dispatcher knows it, not the customer number of any
        /// order.
        /// </summary>
        [AdminDBName("KUNDNR"), AdminLength(16), Description("Vårt kundnr hos speditören")]
        [Display(Name = "Vårt kundnr hos speditören", ShortName = "Vårt kundnr")]
        public string Our_customer_number { get => AsString(2); set => SetAsString(2, value); }
    }
}
