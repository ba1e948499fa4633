/*
 * Builds the Google.Protobuf file descriptor for Protos/ExceptionDataPb.proto from an embedded
 * base64 descriptor. The static constructor runs once, on first access. The descriptor is linked
 * to the ExceptionTypesPb file it depends on and to the ExceptionDataPb class with its three
 * property names.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#region Designer generated code
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>Holder for reflection information generated from Protos/ExceptionDataPb.proto</summary>
  public static class ExceptionDataPbReflection {
  #region Descriptor
  /// <summary>File descriptor for Protos/ExceptionDataPb.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static ExceptionDataPbReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "ChVFeGNlcHRpb25EYXRhUGIucHJvdG8SJE9wZW5UZXN0U3lzdGVtLk90eERp",
      "YWdNYW5hZ2VyLkNvbW1vbhoWRXhjZXB0aW9uVHlwZXNQYi5wcm90byKEAQoP",
      "RXhjZXB0aW9uRGF0YVBiEhEKCUVycm9yQ29kZRgBIAEoBRJNCg1FeGNlcHRp",
      "b25UeXBlGAIgASgOMjYuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIu",
      "Q29tbW9uLkV4Y2VwdGlvblR5cGVzUGISDwoHTWVzc2FnZRgDIAEoCWIGcHJv",
      "dG8z"));
    // The dependency array must supply every descriptor the encoded file imports. The name list
    // must match the ExceptionDataPb properties in field order, so reflection-based access such as
    // JSON formatting can find them.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPbReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.ExceptionDataPb), global::TeltaTix.OtxDiagManager.Common.ExceptionDataPb.Parser, new[]{ "ErrorCode", "ExceptionType", "Message" }, null, null, null)
        }));
  }
  #endregion
  }
}
#endregion Designer generated code
