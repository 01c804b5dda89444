/*
 * Declares marker attributes with no members for enums, structs, fields, methods and classes; in
 * the code here only JsStatic is applied, to StaticData fields.
 */
using System;

namespace Service.Core
{
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Struct)]
    public class DbEnum : Attribute { }

    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Struct)]
    public class JsEnum : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class JsStatic : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class JsFlatParameters : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class JsIgnore : Attribute { }
    
}
