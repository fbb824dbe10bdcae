/*
 * One dated progress entry: a wellbeing value plus positive and negative feeling scores, each
 * raising change notifications through the ReactiveUI Fody weaver.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.MyProgress.Enums;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Models
{
    public class MyProgressModel : BaseModel
    {
        [Reactive]
        public Wellbeing Wellbeing { get; set; }

        [Reactive]
        public double PositiveFeeling { get; set; }

        [Reactive]
        public double NegativeFeeling { get; set; }

        [Reactive]
        public DateTime Date { get; set; }

    }
}
