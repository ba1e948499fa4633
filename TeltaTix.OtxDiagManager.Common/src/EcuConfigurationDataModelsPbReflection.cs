/*
 * Builds, once per process, the file descriptor that the message classes' Descriptor properties
 * read from. The static constructor decodes Base64 text into serialized descriptor bytes. It then
 * links those bytes with a descriptor from another reflection class this file depends on, and with
 * a table that maps each described message to its CLR type, parser and property names. Message
 * descriptors are found by position, so the table order here, the order in the bytes and the
 * indexes used by the message classes must all agree.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  public static partial class EcuConfigurationDataModelsPbReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor. The runtime runs that constructor before the first
    /// access to Descriptor, so readers never see this field as null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EcuConfigurationDataModelsPbReflection() {
      // The Base64 text is split into string pieces and joined with string.Concat before decoding.
      // Changing any piece changes the decoded bytes and can make descriptor parsing fail at
      // startup.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJFY3VDb25maWd1cmF0aW9uRGF0YU1vZGVsc1BiLnByb3RvEiRPcGVuVGVz",
            "dFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24aJkRpYWdEYXRhQnJvd3Np",
            "bmdQbHVzRGF0YU1vZGVsc1BiLnByb3RvIv4BChZERGJDb25maWd1cmF0aW9u",
            "RGF0YVBiEksKDERiQ29tQ2hhbm5lbBgBIAEoCzI1Lk9wZW5UZXN0U3lzdGVt",
            "Lk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERGJDb21DaGFubmVsUGISEwoLRGVz",
            "Y3JpcHRpb24YAiABKAkSFQoNRGVzY3JpcHRpb25JRBgDIAEoCRIQCghMb25n",
            "TmFtZRgEIAEoCRISCgpMb25nTmFtZUlEGAUgASgJEhEKCVNob3J0TmFtZRgG",
            "IAEoCRIeChZVbmlxdWVPYmplY3RJZGVudGlmaWVyGAcgASgJEhIKCk9iamVj",
            "dFR5cGUYCCABKAUijgIKGEREYkNvbmZpZ3VyYXRpb25SZWNvcmRQYhJZChNE",
            "YkNvbmZpZ3VyYXRpb25EYXRhGAEgASgLMjwuT3BlblRlc3RTeXN0ZW0uT3R4",
            "RGlhZ01hbmFnZXIuQ29tbW9uLkREYkNvbmZpZ3VyYXRpb25EYXRhUGISEwoL",
            "RGVzY3JpcHRpb24YAiABKAkSFQoNRGVzY3JpcHRpb25JRBgDIAEoCRIQCghM",
            "b25nTmFtZRgEIAEoCRISCgpMb25nTmFtZUlEGAUgASgJEhEKCVNob3J0TmFt",
            "ZRgGIAEoCRIeChZVbmlxdWVPYmplY3RJZGVudGlmaWVyGAcgASgJEhIKCk9i",
            "amVjdFR5cGUYCCABKAUisgIKD0REYkRhdGFSZWNvcmRQYhJdChVEYkNvbmZp",
            "Z3VyYXRpb25SZWNvcmQYASABKAsyPi5PcGVuVGVzdFN5c3RlbS5PdHhEaWFn",
            "TWFuYWdlci5Db21tb24uRERiQ29uZmlndXJhdGlvblJlY29yZFBiEhMKC0Rl",
            "c2NyaXB0aW9uGAIgASgJEhUKDURlc2NyaXB0aW9uSUQYAyABKAkSEAoITG9u",
            "Z05hbWUYBCABKAkSEgoKTG9uZ05hbWVJRBgFIAEoCRIRCglTaG9ydE5hbWUY",
            "BiABKAkSHgoWVW5pcXVlT2JqZWN0SWRlbnRpZmllchgHIAEoCRISCgpPYmpl",
            "Y3RUeXBlGAggASgFEhAKBkRhdGFJZBgJIAEoCUgAEg0KA0tleRgKIAEoCUgA",
            "QgYKBGtpbmQidgoORERiSXRlbVZhbHVlUGISCwoDS2V5GAEgASgJEg8KB01l",
            "YW5pbmcYAiABKAkSEQoJTWVhbmluZ0lkGAMgASgJEiUKHVBoeXNpY2FsQ29u",
            "c3RhbnRWYWx1ZUFzU3RyaW5nGAQgASgJEgwKBFJ1bGUYBSABKAkikAUKD0RE",
            "Yk9wdGlvbkl0ZW1QYhITCgtEZXNjcmlwdGlvbhgBIAEoCRIVCg1EZXNjcmlw",
            "dGlvbklEGAIgASgJEhAKCExvbmdOYW1lGAMgASgJEhIKCkxvbmdOYW1lSUQY",
            "BCABKAkSEQoJU2hvcnROYW1lGAUgASgJEh4KFlVuaXF1ZU9iamVjdElkZW50",
            "aWZpZXIYBiABKAkSEgoKT2JqZWN0VHlwZRgHIAEoBRIRCglCaXRMZW5ndGgY",
            "CCABKA0SEwoLQml0UG9zaXRpb24YCSABKAUSFAoMQnl0ZVBvc2l0aW9uGBUg",
            "ASgFEhUKDURlY2ltYWxQbGFjZXMYCiABKAUSQwoISW50ZXJ2YWwYCyABKAsy",
            "MS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uREludGVy",
            "dmFsUGISEAoIRGF0YVR5cGUYDCABKAUSEAoIU2VtYW50aWMYDSABKAkSFAoM",
            "VW5pdEFzU3RyaW5nGA4gASgJEiQKHFBoeXNpY2FsRGVmYXVsdFZhbHVlQXNT",
            "dHJpbmcYDyABKAkSGQoRUmVhZEF1ZGllbmNlU3RhdGUYECABKAkSGgoSV3Jp",
            "dGVBdWRpZW5jZVN0YXRlGBEgASgJEkoKDERiSXRlbVZhbHVlcxgSIAMoCzI0",
            "Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERGJJdGVt",
            "VmFsdWVQYhJUChFUZXh0VGFibGVFbGVtZW50cxgTIAMoCzI5Lk9wZW5UZXN0",
            "U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5EVGV4dFRhYmxlRWxlbWVu",
            "dFBiEhEKCUlzQ29tcGxleBgUIAEoCGIGcHJvdG8z"));
      // Reading the dependency's Descriptor property runs that class's static constructor first,
      // so it is ready before linking. The outer null means there are no file-level enum types.
      // Each inner entry lists a CLR type, its parser and its property names in field order,
      // followed by oneof names, nested enums and nested messages. DDbConfigurationDataPb comes
      // first, matching the MessageTypes[0] lookup in that class. DDbDataRecordPb is the only
      // entry that names a oneof, Kind.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbConfigurationDataPb), global::TeltaTix.OtxDiagManager.Common.DDbConfigurationDataPb.Parser, new[]{ "DbComChannel", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbConfigurationRecordPb), global::TeltaTix.OtxDiagManager.Common.DDbConfigurationRecordPb.Parser, new[]{ "DbConfigurationData", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbDataRecordPb), global::TeltaTix.OtxDiagManager.Common.DDbDataRecordPb.Parser, new[]{ "DbConfigurationRecord", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType", "DataId", "Key" }, new[]{ "Kind" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbItemValuePb), global::TeltaTix.OtxDiagManager.Common.DDbItemValuePb.Parser, new[]{ "Key", "Meaning", "MeaningId", "PhysicalConstantValueAsString", "Rule" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbOptionItemPb), global::TeltaTix.OtxDiagManager.Common.DDbOptionItemPb.Parser, new[]{ "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType", "BitLength", "BitPosition", "BytePosition", "DecimalPlaces", "Interval", "DataType", "Semantic", "UnitAsString", "PhysicalDefaultValueAsString", "ReadAudienceState", "WriteAudienceState", "DbItemValues", "TextTableElements", "IsComplex" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
