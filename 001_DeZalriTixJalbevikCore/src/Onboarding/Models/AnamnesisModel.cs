using System;
using System.Runtime.Serialization;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Models
{
    /// <summary>
    /// Answers of the anamnesis questionnaire, filled in step by step and stored as one row. Slider
    /// values lie between 0 and 1.
    /// </summary>
    [DataContract]
    public class AnamnesisModel : BaseModelInt
    {
        #region Gender and age

        [Reactive]
        [DataMember]
        public Gender Gender { get; set; }

        [Reactive]
        [DataMember]
        public DateTime Birthday { get; set; }

        #endregion

        #region Tinnitus

        [Reactive]
        [DataMember]
        public DateTime TinnitusSince { get; set; }

        /// <summary>
        /// The chosen kinds, OR-combined.
        /// </summary>
        [DataMember]
        public Kind Kinds { get; set; }

        /// <summary>
        /// Null when no symptom was ticked.
        /// </summary>
        [DataMember]
        public Symptom? Symptoms { get; set; }

        /// <summary>
        /// The description sliders, one per DescriptionKey, read and written through GetValue and
        /// SetValue.
        /// </summary>
        [DataMember]
        public double TinnitusConstantChaningRatio { get; set; } = 0.5;

        [DataMember]
        public double TinnitusLeftRightRatio { get; set; } = 0.5;

        [DataMember]
        public double TinnitusLoudSilentRatio { get; set; } = 0.5;

        [DataMember]
        public double TinnitusHighLowRatio { get; set; } = 0.5;

        #endregion

        #region Burden

        /// <summary>
        /// Burden given in the questionnaire; the later values are asked at the end of levels 2, 3,
        /// 4 and 5 and stay null until then.
        /// </summary>
        [Reactive]
        [DataMember]
        public double BurdenValue { get; set; }

        [DataMember]
        public double? BurdenValueLevel2 { get; set; }

        [DataMember]
        public double? BurdenValueLevel3 { get; set; }

        [DataMember]
        public double? BurdenValueLevel4 { get; set; }

        [DataMember]
        public double? FinalBurdenValue { get; set; }

        #endregion

        #region Methods

        public double GetValue(DescriptionKey key)
        {
            switch (key)
            {
                case DescriptionKey.TinnitusConstantChaningRatio:
                    return TinnitusConstantChaningRatio;
                case DescriptionKey.TinnitusLeftRightRatio:
                    return TinnitusLeftRightRatio;
                case DescriptionKey.TinnitusLoudSilentRatio:
                    return TinnitusLoudSilentRatio;
                case DescriptionKey.TinnitusHighLowRatio:
                    return TinnitusHighLowRatio;
                default:
                    throw new ArgumentOutOfRangeException(nameof(key));
            }
        }

        public void SetValue(DescriptionKey key, double value)
        {
            switch (key)
            {
                case DescriptionKey.TinnitusConstantChaningRatio:
                    TinnitusConstantChaningRatio = value;
                    break;
                case DescriptionKey.TinnitusLeftRightRatio:
                    TinnitusLeftRightRatio = value;
                    break;
                case DescriptionKey.TinnitusLoudSilentRatio:
                    TinnitusLoudSilentRatio = value;
                    break;
                case DescriptionKey.TinnitusHighLowRatio:
                    TinnitusHighLowRatio = value;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(key));
            }
        }

        #endregion
    }
}
