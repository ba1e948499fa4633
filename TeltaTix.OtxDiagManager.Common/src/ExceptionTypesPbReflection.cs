/*
 * Decodes an embedded base64 string into a protobuf file descriptor for the ExceptionTypesPb enum
 * the first time the class is used, and caches the result behind Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

public static class ExceptionTypesPbReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once by the static constructor, which the runtime runs before Descriptor is first
  /// read, so callers never see null here.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static ExceptionTypesPbReflection() {
    // If the joined string were not valid base64, FromBase64String would throw, and the runtime
    // would report that as a TypeInitializationException on first use of the class.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChZFeGNlcHRpb25UeXBlc1BiLnByb3RvEiRPcGVuVGVzdFN5c3RlbS5PdHhE",
          "aWFnTWFuYWdlci5Db21tb24qoAcKEEV4Y2VwdGlvblR5cGVzUGISFAoQVW5r",
          "bm93bkV4Y2VwdGlvbhAAEh0KGUludmFsaWRSZWZlcmVuY2VFeGNlcHRpb24Q",
          "ARIYChRPdXRPZkJvdW5kc0V4Y2VwdGlvbhACEhkKFVR5cGVNaXNtYXRjaEV4",
          "Y2VwdGlvbhADEhsKF05vdEltcGxlbWVudGVkRXhjZXB0aW9uEAQSGwoXSW52",
          "YWxpZExpY2Vuc2VFeGNlcHRpb24QBRIUChBEaWFnQ29tRXhjZXB0aW9uEBQS",
          "HgoaQW1iaWd1b3VzU2VtYW50aWNFeGNlcHRpb24QFRInCiNJbmNvbXBsZXRl",
          "UGFyYW1ldGVyaXphdGlvbkV4Y2VwdGlvbhAWEhkKFUludmFsaWRTdGF0ZUV4",
          "Y2VwdGlvbhAXEhYKEkxvc3NPZkNvbUV4Y2VwdGlvbhAYEh4KGlVua25vd25D",
          "b21DaGFubmVsRXhjZXB0aW9uEBkSHAoYVW5rbm93blJlc3BvbnNlRXhjZXB0",
          "aW9uEBoSGgoWVW5rbm93blRhcmdldEV4Y2VwdGlvbhAbEhgKFERpYWdDb21Q",
          "bHVzRXhjZXB0aW9uEB4SHgoaRGlhZ0NvbmZpZ3VyYXRpb25FeGNlcHRpb24Q",
          "IxIaChZQcm9qZWN0Q2hhbmdlRXhjZXB0aW9uECQSIQodRGlhZ0RhdGFCcm93",
          "c2luZ1BsdXNFeGNlcHRpb24QKBIYChRJbnZhbGlkVHlwZUV4Y2VwdGlvbhAp",
          "EhkKFU5vdFN1cHBvcnRlZEV4Y2VwdGlvbhAqEhkKFUNvbUludGVyZmFjZUV4",
          "Y2VwdGlvbhAtEh0KGUFjdGl2YXRlRXRoZXJuZXRFeGNlcHRpb24QLhIaChZJ",
          "Z25pdGlvblN0YXRlRXhjZXB0aW9uEC8SIgoeTm9EZWZhdWx0Q29tSW50ZXJm",
          "YWNlRXhjZXB0aW9uEDASGQoVTm90Q29ubmVjdGVkRXhjZXB0aW9uEDESEAoM",
          "Sm9iRXhjZXB0aW9uEDcSJAogSW52YWxpZFBhcmFtZXRlcml6YXRpb25FeGNl",
          "cHRpb24QOBIYChRWZWhpY2xlSW5mb0V4Y2VwdGlvbhA8EhQKEEdhdGV3YXlF",
          "eGNlcHRpb24QPRIdChlFY3VDb25maWd1cmF0aW9uRXhjZXB0aW9uEEESFgoS",
          "Rmxhc2hQbHVzRXhjZXB0aW9uEEMSGgoWQnVzTW9uaXRvcmluZ0V4Y2VwdGlv",
          "bhBGYgZwcm90bzM="));
    // The empty array means this descriptor imports no other files. In GeneratedClrTypeInfo, the
    // first argument lists ExceptionTypesPb as the only enum, and null means the file declares no
    // message types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPb), }, null));
  }
  #endregion

}

}

#endregion Designer generated code
