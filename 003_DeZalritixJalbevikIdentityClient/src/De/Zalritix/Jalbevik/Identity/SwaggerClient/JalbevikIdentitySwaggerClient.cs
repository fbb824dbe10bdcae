namespace De.Zalritix.Jalbevik.Identity.SwaggerClient
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public enum ModelStateEntryValidationState
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Unvalidated")]
        Unvalidated = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Invalid")]
        Invalid = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Valid")]
        Valid = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Skipped")]
        Skipped = 3,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public enum UserRegistrationRequestGender
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Female")]
        Female = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Male")]
        Male = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Other")]
        Other = 3,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public enum UserUpdateRequestGender
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Female")]
        Female = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Male")]
        Male = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Other")]
        Other = 3,

    }
}
