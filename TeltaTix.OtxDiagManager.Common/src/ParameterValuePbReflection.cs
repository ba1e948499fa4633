/*
 * Builds and caches the protobuf file descriptor for the ParameterValuePb, ListParameterValuePb
 * and MapParameterValuePb messages. A static constructor decodes an embedded serialized
 * descriptor, links it to the descriptors of the protobuf Struct types and
 * ExceptionDataPbReflection, and binds each message to its CLR type and parser. The Descriptor
 * property then hands out that single instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>Holder for reflection information generated from ParameterValuePb.proto</summary>
  public static class ParameterValuePbReflection {

    #region Descriptor
    /// <summary>File descriptor for ParameterValuePb.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before this getter's first use, so it returns the built
      // descriptor; if construction threw, access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and shared by all callers afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading the dependency descriptors below also runs their own static constructors first, so
    /// they are ready before this file's descriptor is linked to them.
    /// </summary>
    static ParameterValuePbReflection() {
      // The chunks are joined in order and Base64-decoded into the serialized descriptor bytes, so
      // any edit or reordering corrupts it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZQYXJhbWV0ZXJWYWx1ZVBiLnByb3RvEiRPcGVuVGVzdFN5c3RlbS5PdHhE",
            "aWFnTWFuYWdlci5Db21tb24aHGdvb2dsZS9wcm90b2J1Zi9zdHJ1Y3QucHJv",
            "dG8aFUV4Y2VwdGlvbkRhdGFQYi5wcm90byKxAwoQUGFyYW1ldGVyVmFsdWVQ",
            "YhIwCgpudWxsX3ZhbHVlGAEgASgOMhouZ29vZ2xlLnByb3RvYnVmLk51bGxW",
            "YWx1ZUgAEhMKCWludF92YWx1ZRgCIAEoBUgAEhYKDGRvdWJsZV92YWx1ZRgD",
            "IAEoAUgAEhYKDHN0cmluZ192YWx1ZRgEIAEoCUgAEhQKCmJvb2xfdmFsdWUY",
            "BSABKAhIABJQCgpsaXN0X3ZhbHVlGAYgASgLMjouT3BlblRlc3RTeXN0ZW0u",
            "T3R4RGlhZ01hbmFnZXIuQ29tbW9uLkxpc3RQYXJhbWV0ZXJWYWx1ZVBiSAAS",
            "TgoJbWFwX3ZhbHVlGAkgASgLMjkuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01h",
            "bmFnZXIuQ29tbW9uLk1hcFBhcmFtZXRlclZhbHVlUGJIABJQCg9leGNlcHRp",
            "b25fdmFsdWUYByABKAsyNS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdl",
            "ci5Db21tb24uRXhjZXB0aW9uRGF0YVBiSAASFAoKYnl0ZV92YWx1ZRgIIAEo",
            "DEgAQgYKBGtpbmQiXgoUTGlzdFBhcmFtZXRlclZhbHVlUGISRgoGdmFsdWVz",
            "GAEgAygLMjYuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9u",
            "LlBhcmFtZXRlclZhbHVlUGIi0wEKE01hcFBhcmFtZXRlclZhbHVlUGISVQoG",
            "dmFsdWVzGAEgAygLMkUuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIu",
            "Q29tbW9uLk1hcFBhcmFtZXRlclZhbHVlUGIuVmFsdWVzRW50cnkaZQoLVmFs",
            "dWVzRW50cnkSCwoDa2V5GAEgASgJEkUKBXZhbHVlGAIgASgLMjYuT3BlblRl",
            "c3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLlBhcmFtZXRlclZhbHVl",
            "UGI6AjgBYgZwcm90bzM="));
      // The type entries follow the message order in the descriptor. ParameterValuePb's nine
      // property names map to its fields, and "Kind" names the oneof that groups them, so at most
      // one is set. MapParameterValuePb's single null nested entry stands for its map entry type,
      // which has no CLR class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.StructReflection.Descriptor, global::TeltaTix.OtxDiagManager.Common.ExceptionDataPbReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.ParameterValuePb), global::TeltaTix.OtxDiagManager.Common.ParameterValuePb.Parser, new[]{ "NullValue", "IntValue", "DoubleValue", "StringValue", "BoolValue", "ListValue", "MapValue", "ExceptionValue", "ByteValue" }, new[]{ "Kind" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.ListParameterValuePb), global::TeltaTix.OtxDiagManager.Common.ListParameterValuePb.Parser, new[]{ "Values" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.MapParameterValuePb), global::TeltaTix.OtxDiagManager.Common.MapParameterValuePb.Parser, new[]{ "Values" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
