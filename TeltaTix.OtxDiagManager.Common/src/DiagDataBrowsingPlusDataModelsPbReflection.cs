#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>Holder for reflection information generated from DiagDataBrowsingPlusDataModelsPb.proto</summary>
  public static class DiagDataBrowsingPlusDataModelsPbReflection {
    #region Descriptor

    /// <summary>
    /// Backing store for Descriptor, assigned only by the static constructor below. The runtime
    /// runs that constructor before any static member of this class is used, so no reader ever sees
    /// the field unassigned. If the constructor fails, every access throws instead of returning
    /// null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Entry point for reflection over these messages, and the first read of it triggers the static
    /// constructor. The MessageTypes list of the returned descriptor pairs with the message
    /// bindings below by position. So index 0 is DDbComChannelPb, index 9 is DDbParameterPb and
    /// index 17, the last, is DDbSubComponentResponseParametersPb. Moving an entry in that binding
    /// list shifts which class each index refers to.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No null check, lock or lazy setup is needed here. The runtime runs the type initializer
      // exactly once and makes concurrent first readers wait until it finishes, so every caller
      // gets the same fully built instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Runs at most once per application domain. If decoding or descriptor building throws, the
    /// runtime wraps the error in a TypeInitializationException and raises it again on every later
    /// use of this class. Every later read of Descriptor then fails the same way instead of
    /// retrying, so a broken descriptor shows up at first use rather than partway through parsing.
    /// </summary>
    static DiagDataBrowsingPlusDataModelsPbReflection() {
      // string.Concat joins the chunks with no separator, so they form one base64 text that holds
      // a serialized FileDescriptorProto, and the chunk boundaries carry no meaning.
      // Convert.FromBase64String throws FormatException on a bad character or bad padding. A
      // change to any one chunk therefore breaks the whole initializer rather than a single
      // message. The bytes and the binding list below must describe the same messages, fields and
      // oneofs in the same order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZEaWFnRGF0YUJyb3dzaW5nUGx1c0RhdGFNb2RlbHNQYi5wcm90bxIkT3Bl",
            "blRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uGhlEaWFnQ29tRGF0",
            "YU1vZGVsc1BiLnByb3RvIsMBCg9ERGJDb21DaGFubmVsUGISEgoKSWRlbnRp",
            "ZmllchgBIAEoCRIWCg5FY3VWYXJpYW50TmFtZRgCIAEoCRITCgtEZXNjcmlw",
            "dGlvbhgDIAEoCRIVCg1EZXNjcmlwdGlvbklEGAQgASgJEhAKCExvbmdOYW1l",
            "GAUgASgJEhIKCkxvbmdOYW1lSUQYBiABKAkSHgoWVW5pcXVlT2JqZWN0SWRl",
            "bnRpZmllchgHIAEoCRISCgpPYmplY3RUeXBlGAggASgFIooCChBERGJEaWFn",
            "U2VydmljZVBiEksKDERiQ29tQ2hhbm5lbBgBIAEoCzI1Lk9wZW5UZXN0U3lz",
            "dGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERGJDb21DaGFubmVsUGISEwoL",
            "RGVzY3JpcHRpb24YAiABKAkSFQoNRGVzY3JpcHRpb25JRBgDIAEoCRIQCghM",
            "b25nTmFtZRgEIAEoCRISCgpMb25nTmFtZUlEGAUgASgJEhEKCVNob3J0TmFt",
            "ZRgGIAEoCRIeChZVbmlxdWVPYmplY3RJZGVudGlmaWVyGAcgASgJEhIKCk9i",
            "amVjdFR5cGUYCCABKAUSEAoIU2VtYW50aWMYCSABKAki9gIKDEREYlJlcXVl",
            "c3RQYhJNCg1EYkRpYWdTZXJ2aWNlGAEgASgLMjYuT3BlblRlc3RTeXN0ZW0u",
            "T3R4RGlhZ01hbmFnZXIuQ29tbW9uLkREYkRpYWdTZXJ2aWNlUGISEwoLRGVz",
            "Y3JpcHRpb24YAiABKAkSFQoNRGVzY3JpcHRpb25JRBgDIAEoCRIQCghMb25n",
            "TmFtZRgEIAEoCRISCgpMb25nTmFtZUlEGAUgASgJEhEKCVNob3J0TmFtZRgG",
            "IAEoCRIUCgpEZWZhdWx0UERVGAcgASgMSAASFgoMUERVTWF4TGVuZ3RoGAgg",
            "ASgFSAESFgoMUERVTWluTGVuZ3RoGAkgASgFSAISHgoWVW5pcXVlT2JqZWN0",
            "SWRlbnRpZmllchgKIAEoCRISCgpPYmplY3RUeXBlGAsgASgFQhAKDktpbmRE",
            "ZWZhdWx0UERVQhIKEEtpbmRQRFVNYXhMZW5ndGhCEgoQS2luZFBEVU1pbkxl",
            "bmd0aCKNAgoNRERiUmVzcG9uc2VQYhJNCg1EYkRpYWdTZXJ2aWNlGAEgASgL",
            "MjYuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkREYkRp",
            "YWdTZXJ2aWNlUGISEwoLRGVzY3JpcHRpb24YAiABKAkSFQoNRGVzY3JpcHRp",
            "b25JRBgDIAEoCRIQCghMb25nTmFtZRgEIAEoCRISCgpMb25nTmFtZUlEGAUg",
            "ASgJEhEKCVNob3J0TmFtZRgGIAEoCRIeChZVbmlxdWVPYmplY3RJZGVudGlm",
            "aWVyGAcgASgJEhIKCk9iamVjdFR5cGUYCCABKAUSFAoMUmVzcG9uc2VUeXBl",
            "GAkgASgFItcCChBERGJFbnZEYXRhRGVzY1BiEk0KDERiQ29tQ2hhbm5lbBgB",
            "IAEoCzI1Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5E",
            "RGJDb21DaGFubmVsUGJIABJRCg5EYlN1YkNvbXBvbmVudBgJIAEoCzI3Lk9w",
            "ZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERGJTdWJDb21w",
            "b25lbnRQYkgAEhMKC0Rlc2NyaXB0aW9uGAIgASgJEhUKDURlc2NyaXB0aW9u",
            "SUQYAyABKAkSEAoITG9uZ05hbWUYBCABKAkSEgoKTG9uZ05hbWVJRBgFIAEo",
            "CRIRCglTaG9ydE5hbWUYBiABKAkSHgoWVW5pcXVlT2JqZWN0SWRlbnRpZmll",
            "chgHIAEoCRISCgpPYmplY3RUeXBlGAggASgFQggKBlBhcmVudCKLAgoRRERi",
            "U3ViQ29tcG9uZW50UGISSwoMRGJDb21DaGFubmVsGAEgASgLMjUuT3BlblRl",
            "c3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkREYkNvbUNoYW5uZWxQ",
            "YhITCgtEZXNjcmlwdGlvbhgCIAEoCRIVCg1EZXNjcmlwdGlvbklEGAMgASgJ",
            "EhAKCExvbmdOYW1lGAQgASgJEhIKCkxvbmdOYW1lSUQYBSABKAkSEQoJU2hv",
            "cnROYW1lGAYgASgJEhAKCFNlbWFudGljGAcgASgJEh4KFlVuaXF1ZU9iamVj",
            "dElkZW50aWZpZXIYCCABKAkSEgoKT2JqZWN0VHlwZRgJIAEoBSL4AQoQRERi",
            "RmF1bHRNZW1vcnlQYhJLCgxEYkNvbUNoYW5uZWwYASABKAsyNS5PcGVuVGVz",
            "dFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRERiQ29tQ2hhbm5lbFBi",
            "EhMKC0Rlc2NyaXB0aW9uGAIgASgJEhUKDURlc2NyaXB0aW9uSUQYAyABKAkS",
            "EAoITG9uZ05hbWUYBCABKAkSEgoKTG9uZ05hbWVJRBgFIAEoCRIRCglTaG9y",
            "dE5hbWUYBiABKAkSHgoWVW5pcXVlT2JqZWN0SWRlbnRpZmllchgHIAEoCRIS",
            "CgpPYmplY3RUeXBlGAggASgFIroDCgpERGJUYWJsZVBiEk0KDERiQ29tQ2hh",
            "bm5lbBgBIAEoCzI1Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNv",
            "bW1vbi5ERGJDb21DaGFubmVsUGJIABJbChNEYlRhYmxlUm93Q29ubmVjdG9y",
            "GAIgASgLMjwuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9u",
            "LkREYlRhYmxlUm93Q29ubmVjdG9yUGJIABJLCgtEYlBhcmFtZXRlchgDIAEo",
            "CzI0Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERGJQ",
            "YXJhbWV0ZXJQYkgAEhMKC0Rlc2NyaXB0aW9uGAQgASgJEhUKDURlc2NyaXB0",
            "aW9uSUQYBSABKAkSEAoITG9uZ05hbWUYBiABKAkSEgoKTG9uZ05hbWVJRBgH",
            "IAEoCRIRCglTaG9ydE5hbWUYCCABKAkSEAoIU2VtYW50aWMYCSABKAkSHgoW",
            "VW5pcXVlT2JqZWN0SWRlbnRpZmllchgKIAEoCRISCgpPYmplY3RUeXBlGAsg",
            "ASgFQggKBlBhcmVudCJ3ChZERGJNYXRjaGluZ1BhcmFtZXRlclBiEk8KDkRi",
            "U3ViQ29tcG9uZW50GAEgASgLMjcuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01h",
            "bmFnZXIuQ29tbW9uLkREYlN1YkNvbXBvbmVudFBiEgwKBFBhdGgYAiABKAki",
            "3gwKDkREYlBhcmFtZXRlclBiEk8KDURiRW52RGF0YURlc2MYASABKAsyNi5P",
            "cGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRERiRW52RGF0",
            "YURlc2NQYkgAEkcKCURiUmVxdWVzdBgCIAEoCzIyLk9wZW5UZXN0U3lzdGVt",
            "Lk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERGJSZXF1ZXN0UGJIABJJCgpEYlJl",
            "c3BvbnNlGAMgASgLMjMuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIu",
            "Q29tbW9uLkREYlJlc3BvbnNlUGJIABJHCglQYXJhbWV0ZXIYBCABKAsyMi5P",
            "cGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRFBhcmFtZXRl",
            "clBiSAASQwoHRGJUYWJsZRghIAEoCzIwLk9wZW5UZXN0U3lzdGVtLk90eERp",
            "YWdNYW5hZ2VyLkNvbW1vbi5ERGJUYWJsZVBiSAASWwoTRGJNYXRjaGluZ1Bh",
            "cmFtZXRlchgiIAEoCzI8Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2Vy",
            "LkNvbW1vbi5ERGJNYXRjaGluZ1BhcmFtZXRlclBiSAASWQoSRGJFbnZEYXRh",
            "Q29ubmVjdG9yGCMgASgLMjsuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFn",
            "ZXIuQ29tbW9uLkREYkVudkRhdGFDb25uZWN0b3JQYkgAElsKE0RiVGFibGVS",
            "b3dDb25uZWN0b3IYJCABKAsyPC5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFu",
            "YWdlci5Db21tb24uRERiVGFibGVSb3dDb25uZWN0b3JQYkgAEnMKH0RiU3Vi",
            "Q29tcG9uZW50UmVxdWVzdFBhcmFtZXRlcnMYJSABKAsySC5PcGVuVGVzdFN5",
            "c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRERiU3ViQ29tcG9uZW50UmVx",
            "dWVzdFBhcmFtZXRlcnNQYkgAEnUKIERiU3ViQ29tcG9uZW50UmVzcG9uc2VQ",
            "YXJhbWV0ZXJzGCYgASgLMkkuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFn",
            "ZXIuQ29tbW9uLkREYlN1YkNvbXBvbmVudFJlc3BvbnNlUGFyYW1ldGVyc1Bi",
            "SAASSwoFUGF0aHMYBSADKAsyPC5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFu",
            "YWdlci5Db21tb24uRERiUGFyYW1ldGVyTG9jYXRpb25QYhITCgtEZXNjcmlw",
            "dGlvbhgGIAEoCRIVCg1EZXNjcmlwdGlvbklEGAcgASgJEhAKCExvbmdOYW1l",
            "GAggASgJEhIKCkxvbmdOYW1lSUQYCSABKAkSEQoJU2hvcnROYW1lGAogASgJ",
            "Eh4KFlVuaXF1ZU9iamVjdElkZW50aWZpZXIYCyABKAkSEgoKT2JqZWN0VHlw",
            "ZRgMIAEoBRIRCglCaXRMZW5ndGgYDSABKAUSDgoGQml0UG9zGA4gASgNEhIK",
            "CkJ5dGVMZW5ndGgYDyABKAUSDwoHQnl0ZVBvcxgQIAEoBRIZChFDb2RlZERl",
            "ZmF1bHRWYWx1ZRgRIAEoCRIQCghEYXRhVHlwZRgSIAEoBRIVCg1EZWNpbWFs",
            "UGxhY2VzGBMgASgFEhYKDERlZmF1bHRWYWx1ZRgUIAEoCUgBEhQKDERpc3Bs",
            "YXlMZXZlbBgVIAEoBRIYChBNQ0RQYXJhbWV0ZXJUeXBlGBYgASgFEhMKCU1h",
            "eExlbmd0aBgXIAEoBUgCEhMKCU1pbkxlbmd0aBgYIAEoBUgDEhQKCk9EWEJ5",
            "dGVQb3MYGSABKAVIBBINCgVSYWRpeBgaIAEoBRIQCghTZW1hbnRpYxgbIAEo",
            "CRIMCgRVbml0GBwgASgJEhIKCklzQ29uc3RhbnQYHSABKAgSGAoQSXNWYXJp",
            "YWJsZUxlbmd0aBgeIAEoCBIYChBNYXhOdW1iZXJPZkl0ZW1zGB8gASgFEhYK",
            "Dk5yY0NvbnN0VmFsdWVzGCAgAygDQgcKBU93bmVyQhIKEEtpbmREZWZhdWx0",
            "VmFsdWVCDwoNS2luZE1heExlbmd0aEIPCg1LaW5kTWluTGVuZ3RoQhAKDktp",
            "bmRPRFhCeXRlUG9zImUKC0RJbnRlcnZhbFBiEhIKCkxvd2VyTGltaXQYASAB",
            "KAkSFgoOTG93ZXJMaW1pdFR5cGUYAiABKAkSEgoKVXBwZXJMaW1pdBgDIAEo",
            "CRIWCg5VcHBlckxpbWl0VHlwZRgEIAEoCSKAAQoTRFRleHRUYWJsZUVsZW1l",
            "bnRQYhJDCghJbnRlcnZhbBgBIAEoCzIxLk9wZW5UZXN0U3lzdGVtLk90eERp",
            "YWdNYW5hZ2VyLkNvbW1vbi5ESW50ZXJ2YWxQYhIQCghMb25nTmFtZRgCIAEo",
            "CRISCgpMb25nTmFtZUlkGAMgASgJIlIKFkREYlBhcmFtZXRlckxvY2F0aW9u",
            "UGISFQoNUGFyYW1ldGVyVHlwZRgBIAEoBRISCgpLZXlWYXJpYW50GAIgASgJ",
            "Eg0KBUluZGV4GAMgASgNIoEBCh9ERGJTdWJDb21wb25lbnRQYXJhbUNvbm5l",
            "Y3RvclBiEk8KDkRiU3ViQ29tcG9uZW50GAEgASgLMjcuT3BlblRlc3RTeXN0",
            "ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkREYlN1YkNvbXBvbmVudFBiEg0K",
            "BUluZGV4GAIgASgFIncKFUREYkVudkRhdGFDb25uZWN0b3JQYhJPCg5EYlN1",
            "YkNvbXBvbmVudBgBIAEoCzI3Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5h",
            "Z2VyLkNvbW1vbi5ERGJTdWJDb21wb25lbnRQYhINCgVJbmRleBgCIAEoBSJ4",
            "ChZERGJUYWJsZVJvd0Nvbm5lY3RvclBiEk8KDkRiU3ViQ29tcG9uZW50GAEg",
            "ASgLMjcuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRE",
            "YlN1YkNvbXBvbmVudFBiEg0KBUluZGV4GAIgASgFInoKIkREYlN1YkNvbXBv",
            "bmVudFJlcXVlc3RQYXJhbWV0ZXJzUGISVAoFT3duZXIYASABKAsyRS5PcGVu",
            "VGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRERiU3ViQ29tcG9u",
            "ZW50UGFyYW1Db25uZWN0b3JQYiJ7CiNERGJTdWJDb21wb25lbnRSZXNwb25z",
            "ZVBhcmFtZXRlcnNQYhJUCgVPd25lchgBIAEoCzJFLk9wZW5UZXN0U3lzdGVt",
            "Lk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERGJTdWJDb21wb25lbnRQYXJhbUNv",
            "bm5lY3RvclBiYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes, resolves type names from other files against the
      // dependency array, here only DiagComDataModelsPbReflection.Descriptor, and pairs the
      // bindings with messages in order. The outer binding passes null for enums because this file
      // binds no top-level enum. Each inner binding gives the class, its static Parser, property
      // names in field order, then oneof names, and null for nested enums and types. For example,
      // DDbRequestPb lists eleven properties and three oneofs, and DDbParameterPb lists
      // thirty-eight properties and five oneofs, Owner among them. Changing a message means
      // editing both the bytes and this list.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb), global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb.Parser, new[]{ "Identifier", "EcuVariantName", "Description", "DescriptionID", "LongName", "LongNameID", "UniqueObjectIdentifier", "ObjectType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb), global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb.Parser, new[]{ "DbComChannel", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType", "Semantic" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbRequestPb), global::TeltaTix.OtxDiagManager.Common.DDbRequestPb.Parser, new[]{ "DbDiagService", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "DefaultPDU", "PDUMaxLength", "PDUMinLength", "UniqueObjectIdentifier", "ObjectType" }, new[]{ "KindDefaultPDU", "KindPDUMaxLength", "KindPDUMinLength" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbResponsePb), global::TeltaTix.OtxDiagManager.Common.DDbResponsePb.Parser, new[]{ "DbDiagService", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType", "ResponseType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb), global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb.Parser, new[]{ "DbComChannel", "DbSubComponent", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType" }, new[]{ "Parent" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb), global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb.Parser, new[]{ "DbComChannel", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "Semantic", "UniqueObjectIdentifier", "ObjectType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbFaultMemoryPb), global::TeltaTix.OtxDiagManager.Common.DDbFaultMemoryPb.Parser, new[]{ "DbComChannel", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbTablePb), global::TeltaTix.OtxDiagManager.Common.DDbTablePb.Parser, new[]{ "DbComChannel", "DbTableRowConnector", "DbParameter", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "Semantic", "UniqueObjectIdentifier", "ObjectType" }, new[]{ "Parent" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb), global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb.Parser, new[]{ "DbSubComponent", "Path" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbParameterPb), global::TeltaTix.OtxDiagManager.Common.DDbParameterPb.Parser, new[]{ "DbEnvDataDesc", "DbRequest", "DbResponse", "Parameter", "DbTable", "DbMatchingParameter", "DbEnvDataConnector", "DbTableRowConnector", "DbSubComponentRequestParameters", "DbSubComponentResponseParameters", "Paths", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType", "BitLength", "BitPos", "ByteLength", "BytePos", "CodedDefaultValue", "DataType", "DecimalPlaces", "DefaultValue", "DisplayLevel", "MCDParameterType", "MaxLength", "MinLength", "ODXBytePos", "Radix", "Semantic", "Unit", "IsConstant", "IsVariableLength", "MaxNumberOfItems", "NrcConstValues" }, new[]{ "Owner", "KindDefaultValue", "KindMaxLength", "KindMinLength", "KindODXBytePos" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DIntervalPb), global::TeltaTix.OtxDiagManager.Common.DIntervalPb.Parser, new[]{ "LowerLimit", "LowerLimitType", "UpperLimit", "UpperLimitType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DTextTableElementPb), global::TeltaTix.OtxDiagManager.Common.DTextTableElementPb.Parser, new[]{ "Interval", "LongName", "LongNameId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbParameterLocationPb), global::TeltaTix.OtxDiagManager.Common.DDbParameterLocationPb.Parser, new[]{ "ParameterType", "KeyVariant", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbSubComponentParamConnectorPb), global::TeltaTix.OtxDiagManager.Common.DDbSubComponentParamConnectorPb.Parser, new[]{ "DbSubComponent", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbEnvDataConnectorPb), global::TeltaTix.OtxDiagManager.Common.DDbEnvDataConnectorPb.Parser, new[]{ "DbSubComponent", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbTableRowConnectorPb), global::TeltaTix.OtxDiagManager.Common.DDbTableRowConnectorPb.Parser, new[]{ "DbSubComponent", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbSubComponentRequestParametersPb), global::TeltaTix.OtxDiagManager.Common.DDbSubComponentRequestParametersPb.Parser, new[]{ "Owner" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbSubComponentResponseParametersPb), global::TeltaTix.OtxDiagManager.Common.DDbSubComponentResponseParametersPb.Parser, new[]{ "Owner" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
