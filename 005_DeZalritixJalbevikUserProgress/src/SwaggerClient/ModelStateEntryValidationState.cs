using System.Net.Http;
using System.Runtime.Serialization;

namespace De.Zalritix.Jalbevik.UserProgress.SwaggerClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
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
}
