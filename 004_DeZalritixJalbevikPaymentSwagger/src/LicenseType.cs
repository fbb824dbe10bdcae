namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    /// <summary>
    /// Kind of licence. The order is the order of what a licence unlocks: None, JalbevikFree and
    /// Free unlock nothing; Go and every later value are paid; from Plus on a redeemed voucher
    /// counts as activated. Callers compare with &gt;= on this order.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum LicenseType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"JalbevikFree")]
        JalbevikFree = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Free")]
        Free = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Go")]
        Go = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"GoZalriTix")]
        GoZalriTix = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Plus")]
        Plus = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"PlusMembership")]
        PlusMembership = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"Premium")]
        Premium = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"BaseFeatures")]
        BaseFeatures = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"FullLicense")]
        FullLicense = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"Professional")]
        Professional = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"Private")]
        Private = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"Expert")]
        Expert = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"HealthCareProfessional")]
        HealthCareProfessional = 13,
    }

    /// <summary>
    /// Where a licence came from.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum StoreType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"AppStore")]
        AppStore = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"PlayStore")]
        PlayStore = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Voucher")]
        Voucher = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Trial")]
        Trial = 4,
    }
}
