namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    /// <summary>
    /// Outcome of redeeming a voucher. The upper-case names are the codes the voucher check
    /// answers with; the app's own names stand for the same outcome where one exists (Success is
    /// NONE, VoucherCodeNotCorrect is VOUCHERERRORWRONG).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum RedeemVoucherError
    {
        [System.Runtime.Serialization.EnumMember(Value = @"NONE")]
        NONE = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERCODEEXPIRED")]
        VOUCHERCODEEXPIRED = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORNOTACCEPTED")]
        VOUCHERERRORNOTACCEPTED = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORNOTREDEEMED")]
        VOUCHERERRORNOTREDEEMED = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORFAILURE")]
        VOUCHERERRORFAILURE = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORTECHFAILURE")]
        VOUCHERERRORTECHFAILURE = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORREDEEMFAILURE")]
        VOUCHERERRORREDEEMFAILURE = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORWRONG")]
        VOUCHERERRORWRONG = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORNOVALIDATION")]
        VOUCHERERRORNOVALIDATION = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORVOUCHERERROR")]
        VOUCHERERRORVOUCHERERROR = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORINSCONNECTIONERROR")]
        VOUCHERERRORINSCONNECTIONERROR = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORINSVOUCHERERROR")]
        VOUCHERERRORINSVOUCHERERROR = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORALREADYREDEEMED")]
        VOUCHERERRORALREADYREDEEMED = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"VOUCHERERRORREDEEMEDBYYOU")]
        VOUCHERERRORREDEEMEDBYYOU = 13,

        /// <summary>The voucher was accepted but the licence fetched afterwards is below Plus.</summary>
        LicenseNotActivated = 14,

        /// <summary>The redeem call failed before any answer could be read.</summary>
        GeneraleError = 15,

        Success = NONE,

        VoucherCodeNotCorrect = VOUCHERERRORWRONG,
    }
}
