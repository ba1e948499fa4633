#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>Holder for reflection information generated from CommandTypesPb.proto</summary>
  public static class CommandTypesPbReflection {
    #region Descriptor
    /// <summary>File descriptor for CommandTypesPb.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance built by the static constructor. The CLR runs that constructor once,
      // before the first member access, and serializes it across threads, so every caller sees the
      // same FileDescriptor object. If construction failed, the access throws
      // TypeInitializationException instead of returning null, and it keeps failing for the
      // lifetime of the application domain, because the CLR does not retry a failed type
      // initializer.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and never again. Code that needs the
    /// CommandTypesPb enum's descriptor reads it from this object, so replacing it later would
    /// leave reflection users holding different descriptor instances for the same enum.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor in two steps: decode the embedded bytes, then parse them into a
    /// FileDescriptor tied to the CLR enum type. Any exception here surfaces as
    /// TypeInitializationException on first use of Descriptor. Because the CLR caches that failure,
    /// a corrupted string makes every later use fail too, not just the first.
    /// </summary>
    static CommandTypesPbReflection() {
      // The pieces are joined with string.Concat before decoding. Where the text is split into
      // pieces therefore has no effect, provided the joined string is valid Base64. If it is not,
      // FromBase64String throws FormatException, and the descriptor is never built. Editing a
      // piece by hand changes the decoded bytes; the string has to be kept exactly as the protobuf
      // runtime expects to parse it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRDb21tYW5kVHlwZXNQYi5wcm90bxIkT3BlblRlc3RTeXN0ZW0uT3R4RGlh",
            "Z01hbmFnZXIuQ29tbW9uKvo0Cg5Db21tYW5kVHlwZXNQYhIPCgtVc2VyQ29t",
            "bWFuZBAAEhQKEENsaWVudERpc2Nvbm5lY3QQARIQCgxTd2l0Y2hQZHVBcGkQ",
            "AhIVChFHZXRQZHVBcGlOYW1lTGlzdBADEhEKDVNldENsaWVudE5hbWUQBBIU",
            "ChBQcmVwYXJlSW50ZXJmYWNlEAUSGQoVUHJlcGFyZVZjaUFjY2Vzc0xheWVy",
            "EAYSFgoSVW5wcmVwYXJlSW50ZXJmYWNlEAcSGwoXVW5wcmVwYXJlVmNpQWNj",
            "ZXNzTGF5ZXIQCBIWChJDbG9zZVZjaUNvbm5lY3Rpb24QCRIZChVTZXRQcmVm",
            "ZXJyZWRJbnRlcmZhY2UQChIWChJSZWxlYXNlRGlhZ1NlcnZpY2UQCxIVChFS",
            "ZWxlYXNlTW9uaXRvcmluZxANEhQKEEdldElnbml0aW9uU3RhdGUQDhIUChBT",
            "dGFydERpYWdMb2dnaW5nEA8SEwoPU3RvcERpYWdMb2dnaW5nEBASEwoPRGVz",
            "ZWxlY3RQcm9qZWN0EBESHQoZR2V0RGJFY3VNZW1PZkZsYXNoU2Vzc2lvbhAS",
            "Eh8KG0dldERpYWdSdW50aW1lU3lzdGVtVmVyc2lvbhATEh8KG0dldEludGVy",
            "ZmFjZUZpcm13YXJlVmVyc2lvbhAUEhwKGEdldEludGVyZmFjZUZpcm13YXJl",
            "TmFtZRAVEhwKGEdldEludGVyZmFjZUhhcmR3YXJlTmFtZRAWEiQKIEdldElu",
            "dGVyZmFjZUhhcmR3YXJlU2VyaWFsTnVtYmVyEBcSEQoNR2V0Q29tQ2hhbm5l",
            "bBBkEhsKF0NyZWF0ZURpYWdTZXJ2aWNlQnlOYW1lEGUSHwobQ3JlYXRlRGlh",
            "Z1NlcnZpY2VCeVNlbWFudGljEGYSIAocR2V0RGlhZ1NlcnZpY2VMaXN0QnlT",
            "ZW1hbnRpYxBnEhYKEkV4ZWN1dGVEaWFnU2VydmljZRBoEhkKFUV4ZWN1dGVI",
            "ZXhEaWFnU2VydmljZRBpEg4KCkdldFJlcXVlc3QQahIaChZHZXRQYXJhbWV0",
            "ZXJCeVNlbWFudGljEG8SFgoSR2V0UGFyYW1ldGVyQnlQYXRoEHASFgoSR2V0",
            "UGFyYW1ldGVyQXNMaXN0EHESFQoRR2V0UGFyYW1ldGVyVmFsdWUQchIaChZH",
            "ZXRDb21wbGV4Q29tUGFyYW1ldGVyEHMSGAoUR2V0Q29tUGFyYW1ldGVyVmFs",
            "dWUQdBIhCh1HZXREZWZhdWx0Q29tcGxleENvbVBhcmFtZXRlchB1Eh8KG0dl",
            "dERlZmF1bHRDb21QYXJhbWV0ZXJWYWx1ZRB2EhwKGElkZW50aWZ5QW5kU2Vs",
            "ZWN0VmFyaWFudBB3EhMKD0Nsb3NlQ29tQ2hhbm5lbBB4EhMKD1NldENvbVBh",
            "cmFtZXRlchB5EhUKEUdldFJlcGV0aXRpb25UaW1lEHoSGgoWU3RhcnRSZXBl",
            "YXRlZEV4ZWN1dGlvbhB7EhkKFVN0b3BSZXBlYXRlZEV4ZWN1dGlvbhB8EhUK",
            "EVNldFJlcGV0aXRpb25UaW1lEH0SFQoRU2V0UGFyYW1ldGVyVmFsdWUQfhIf",
            "ChtTZXRQYXJhbWV0ZXJWYWx1ZUJ5U2VtYW50aWMQfxILCgZHZXRQZHUQgQES",
            "CwoGU2V0UGR1EIIBEiAKG0dldENvbUNoYW5uZWxFY3VWYXJpYW50TmFtZRCD",
            "ARIbChZTZXRDb21wbGV4Q29tUGFyYW1ldGVyEIUBEhUKEENyZWF0ZUNvbUNo",
            "YW5uZWwQrAISFwoSU3RhcnRDb21tdW5pY2F0aW9uEK0CEhYKEVN0b3BDb21t",
            "dW5pY2F0aW9uEK4CEhcKEkdldENvbUNoYW5uZWxTdGF0ZRCvAhIYChNHZXRD",
            "b21QYXJhbWV0ZXJMaXN0ELACEiMKHkV4ZWN1dGVIZXhEaWFnU2V2aWNlRnVu",
            "Y3Rpb25hbBCxAhISCg1TZWxlY3RQcm9qZWN0EOkHEh0KGFNlbGVjdFZlaGlj",
            "bGVJbmZvcm1hdGlvbhDqBxIVChBHZXRBY3RpdmVQcm9qZWN0EOsHEhwKF0dl",
            "dEFjdGl2ZVByb2plY3RWZXJzaW9uEOwHEiAKG0dldEFjdGl2ZVZlaGljbGVJ",
            "bmZvcm1hdGlvbhDtBxIVChBHZXREYlByb2plY3RMaXN0EO4HEiAKG0dldERi",
            "VmVoaWNsZUluZm9ybWF0aW9uTGlzdBDvBxIhChxHZXRBbGxvd2VkUGFyYW1l",
            "dGVyVmFsdWVMaXN0EJUKEhYKEUdldENvbUNoYW5uZWxMaXN0EJYKEhcKEkdl",
            "dERpYWdTZXJ2aWNlTGlzdBCXChIWChFHZXRFY3VWYXJpYW50TGlzdBCYChIc",
            "ChdHZXRSZXF1ZXN0UGFyYW1ldGVyTGlzdBCZChIdChhHZXRSZXNwb25zZVBh",
            "cmFtZXRlckxpc3QQmgoSFwoSSXNCb29sZWFuUGFyYW1ldGVyEJsKEhkKFElz",
            "Qnl0ZUZpZWxkUGFyYW1ldGVyEJwKEhcKEklzQ29tcGxleFBhcmFtZXRlchCd",
            "ChIXChJJc051bWVyaWNQYXJhbWV0ZXIQngoSFgoRSXNTdHJpbmdQYXJhbWV0",
            "ZXIQnwoSHgoZR2V0Q29tQ2hhbm5lbERiQ29tQ2hhbm5lbBDBDBIUCg9HZXRE",
            "YkNvbUNoYW5uZWwQwgwSIgodR2V0RGJDb21DaGFubmVsRGJEaWFnU2Vydmlj",
            "ZXMQwwwSIgodR2V0RGJDb21DaGFubmVsRGJFbnZEYXRhRGVzY3MQxAwSIwoe",
            "R2V0RGJDb21DaGFubmVsRGJGYXVsdE1lbW9yaWVzEMUMEiMKHkdldERiQ29t",
            "Q2hhbm5lbERiU3ViQ29tcG9uZW50cxDGDBIcChdHZXREYkNvbUNoYW5uZWxE",
            "YlRhYmxlcxDHDBIgChtHZXREYkNvbUNoYW5uZWxQcm90b2NvbFR5cGUQyAwS",
            "IwoeR2V0RGJEaWFnU2VydmljZUF1ZGllbmNlU3RhdGVzEMkMEigKI0dldERi",
            "RGlhZ1NlcnZpY2VEYkZ1bmN0aW9uYWxDbGFzc2VzEMoMEjMKLkdldERiRGlh",
            "Z1NlcnZpY2VEYlByZUNvbmRpdGlvblN0YXRlc0J5U2VtYW50aWMQywwSHgoZ",
            "R2V0RGJEaWFnU2VydmljZURiUmVxdWVzdBDMDBIgChtHZXREYkRpYWdTZXJ2",
            "aWNlRGJSZXNwb25zZXMQzQwSKAojR2V0RGJEaWFnU2VydmljZURiU3BlY2lh",
            "bERhdGFHcm91cHMQzgwSMAorR2V0RGJEaWFnU2VydmljZURpc2FibGVkQWRk",
            "aXRpb25hbEF1ZGllbmNlcxDPDBIvCipHZXREYkRpYWdTZXJ2aWNlRW5hYmxl",
            "ZEFkZGl0aW9uYWxBdWRpZW5jZXMQ0AwSJAofR2V0RGJEaWFnU2VydmljZUlz",
            "QXBpRXhlY3V0YWJsZRDRDBIYChNHZXREYkVjdVZhcmlhbnRMaXN0ENIMEiUK",
            "IEdldERiRW52RGF0YURlc2NDb21tb25EYkVudkRhdGFzENMMEicKIkdldERi",
            "RW52RGF0YURlc2NTcGVjaWZpY0RiRW52RGF0YXMQ1AwSMQosR2V0RGJGYXVs",
            "dE1lbW9yeURpYWdUcm91YmxlQ29kZUJ5VHJvdWJsZUNvZGUQ1QwSJQogR2V0",
            "RGJGYXVsdE1lbW9yeURpYWdUcm91YmxlQ29kZXMQ1gwSLgopR2V0RGJNYXRj",
            "aGluZ1BhcmFtZXRlckRiUmVzcG9uc2VQYXJhbWV0ZXIQ1wwSMAorR2V0RGJN",
            "YXRjaGluZ1BhcmFtZXRlckV4cGVjdGVkVmFsdWVBc1N0cmluZxDYDBIhChxH",
            "ZXREYlBhcmFtZXRlckF1ZGllbmNlU3RhdGVzENkMEi4KKUdldERiUGFyYW1l",
            "dGVyRGlzYWJsZWRBZGRpdGlvbmFsQXVkaWVuY2VzENoMEi0KKEdldERiUGFy",
            "YW1ldGVyRW5hYmxlZEFkZGl0aW9uYWxBdWRpZW5jZXMQ2wwSFAoPR2V0RGJQ",
            "YXJhbWV0ZXJzENwMEh8KGkdldERiUGFyYW1ldGVyS2V5c0FzU3RyaW5nEN0M",
            "EiQKH0dldERiUGFyYW1ldGVyU3BlY2lhbERhdGFHcm91cHMQ3gwSIQocR2V0",
            "RGJQYXJhbWV0ZXJTdHJ1Y3R1cmVCeUtleRDfDBIYChNHZXREYlBhcmFtZXRl",
            "clRhYmxlEOAMEhsKFkdldERiUGFyYW1ldGVyVGFibGVLZXkQ4QwSIAobR2V0",
            "RGJQYXJhbWV0ZXJUYWJsZUtleVBhcmFtEOIMEiQKH0dldERiUGFyYW1ldGVy",
            "VGFibGVTdHJ1Y3RQYXJhbXMQ4wwSJAofR2V0RGJQYXJhbWV0ZXJUZXh0VGFi",
            "bGVFbGVtZW50cxDkDBIpCiRHZXREYlBhcmFtZXRlclZhbGlkSW50ZXJuYWxJ",
            "bnRlcnZhbHMQ5QwSKQokR2V0RGJQYXJhbWV0ZXJWYWxpZFBoeXNpY2FsSW50",
            "ZXJ2YWxzEOYMEh0KGEdldERiUmVxdWVzdERiUGFyYW1ldGVycxDnDBIkCh9H",
            "ZXREYlJlcXVlc3REYlNwZWNpYWxEYXRhR3JvdXBzEOgMEh4KGUdldERiUmVz",
            "cG9uc2VEYlBhcmFtZXRlcnMQ6QwSJQogR2V0RGJSZXNwb25zZURiU3BlY2lh",
            "bERhdGFHcm91cHMQ6gwSJAofR2V0RGJTdWJDb21wb25lbnREYkRpYWdTZXJ2",
            "aWNlcxDrDBIoCiNHZXREYlN1YkNvbXBvbmVudERiRGlhZ1Ryb3VibGVDb2Rl",
            "cxDsDBIkCh9HZXREYlN1YkNvbXBvbmVudERiRW52RGF0YURlc2NzEO0MEiUK",
            "IEdldERiU3ViQ29tcG9uZW50RGJGYXVsdE1lbW9yaWVzEO4MEiAKG0dldERi",
            "U3ViQ29tcG9uZW50RGJJblBhcmFtcxDvDBIqCiVHZXREYlN1YkNvbXBvbmVu",
            "dERiTWF0Y2hpbmdQYXJhbWV0ZXJzEPAMEiEKHEdldERiU3ViQ29tcG9uZW50",
            "RGJPdXRQYXJhbXMQ8QwSKgolR2V0RGJTdWJDb21wb25lbnREYlJlc3BvbnNl",
            "UGFyYW1ldGVycxDyDBInCiJHZXREYlN1YkNvbXBvbmVudERiVGFibGVQYXJh",
            "bWV0ZXJzEPMMEh4KGUdldERiU3ViQ29tcG9uZW50RGJUYWJsZXMQ9AwSIwoe",
            "R2V0RGJUYWJsZVBhcmFtZXRlcktleUFzU3RyaW5nEPUMEhwKF0dldERiUGFy",
            "YW1ldGVyTGVuZ3RoS2V5EPYMEhoKFUdldERiVGFibGVEYlRhYmxlUm93cxD3",
            "DBIyCi1HZXREYlRhYmxlRGlhZ0NvbVByaW1pdGl2ZUJ5Q29ubmVjdG9yU2Vt",
            "YW50aWMQ+AwSIAobR2V0RGJUYWJsZURpYWdDb21QcmltaXRpdmVzEPkMEhMK",
            "DkdldERiVGFibGVLZXlzEPoMEiAKG0dldERiVGFibGVTcGVjaWFsRGF0YUdy",
            "b3VwcxD7DBIgChtHZXREaWFnU2VydmljZURiRGlhZ1NlcnZpY2UQ/AwSIgod",
            "R2V0UGFyYW1ldGVyRGJEaWFnVHJvdWJsZUNvZGUQ/QwSHAoXR2V0UGFyYW1l",
            "dGVyRGJQYXJhbWV0ZXIQ/gwSHgoZR2V0UGFyYW1ldGVyRGVjaW1hbFBsYWNl",
            "cxD/DBIkCh9HZXRQYXJhbWV0ZXJEaXNwbGF5VW5pdEFzU3RyaW5nEIANEhYK",
            "EUdldFBhcmFtZXRlclJhZGl4EIENEhgKE0dldFJlcXVlc3REYlJlcXVlc3QQ",
            "gg0SGgoVR2V0UmVzcG9uc2VEYlJlc3BvbnNlEIMNEh4KGUlzRGJEaWFnU2Vy",
            "dmljZVJlcGV0aXRpdmUQhA0SIAobR2V0TGlzdE9mVmFsaWRGbGFzaFNlc3Np",
            "b25zELUQEhQKD0dldEZsYXNoU2Vzc2lvbhC2EBIWChFHZXROdW1iZXJPZkJs",
            "b2NrcxC3EBIYChNHZXROdW1iZXJPZlNlZ21lbnRzELgQEhYKEUdldExvZ2lj",
            "YWxCbG9ja0lEELkQEhwKF0Jsb2NrSXNWYWxpZEZvckF1ZGllbmNlELoQEhkK",
            "FEdldE51bWJlck9mT3duSWRlbnRzELsQEh0KGEdldENvbXByZXNzaW9uRW5j",
            "cnlwdGlvbhC8EBIaChVHZXROdW1iZXJPZlNlY3VyaXRpZXMQvRASDAoHR2V0",
            "VHlwZRC+EBIUCg9HZXRTdGFydEFkZHJlc3MQvxASFgoRR2V0Q29tcHJlc3Nl",
            "ZFNpemUQwBASGAoTR2V0VW5jb21wcmVzc2VkU2l6ZRDBEBIRCgxHZXRTaWdu",
            "YXR1cmUQwhASEAoLR2V0VmFsaWRpdHkQwxASEAoLR2V0Q2hlY2tzdW0QxBAS",
            "FgoRR2V0U2VjdXJpdHlNZXRob2QQxRASFwoSR2V0T3duSWRlbnRGcm9tRWN1",
            "EMYQEhAKC0dldE93bklkZW50EMcQEhQKD0dldERvd25sb2FkRGF0YRDIEBIU",
            "Cg9TZXRGbGFzaFNlc3Npb24QyRASEwoOQ3JlYXRlRmxhc2hKb2IQyhASGQoU",
            "Q3JlYXRlRmxhc2hKb2JCeU5hbWUQyxASHQoYQ3JlYXRlRmxhc2hKb2JCeVNl",
            "bWFudGljEMwQEhUKEEFjdGl2YXRlRXRoZXJuZXQQ/RESGAoTQ29ubmVjdENv",
            "bUludGVyZmFjZRD+ERIXChJEZWFjdGl2YXRlRXRoZXJuZXQQ/xESJQogQ3Jl",
            "YXRlQ29tQ2hhbm5lbEZyb21Db21JbnRlcmZhY2UQgBISJgohR2V0QmF0dGVy",
            "eVZvbHRhZ2VGcm9tQ29tSW50ZXJmYWNlEIESEiIKHUdldENvbUNoYW5uZWxG",
            "cm9tQ29tSW50ZXJmYWNlEIISEhQKD0dldENvbUludGVyZmFjZRCDEhIcChdH",
            "ZXRDb21JbnRlcmZhY2VOYW1lTGlzdBCEEhIoCiNHZXRDb21JbnRlcmZhY2VO",
            "YW1lTGlzdEZyb21FdGhlcm5ldBCFEhIeChlHZXRDb21JbnRlcmZhY2VQcm9w",
            "ZXJ0aWVzEIYSEiQKH0dldENvbUludGVyZmFjZVJlc291cmNlTmFtZUxpc3QQ",
            "hxISHwoaR2V0RGVmYXVsdENvbUludGVyZmFjZU5hbWUQiBISJQogR2V0SWdu",
            "aXRpb25TdGF0ZUZyb21Db21JbnRlcmZhY2UQiRISGAoTSXNFdGhlcm5ldEFj",
            "dGl2YXRlZBCKEhIZChRJc0ludGVyZmFjZUNvbm5lY3RlZBCLEhIWChFDbG9z",
            "ZUNvbUludGVyZmFjZRCMEhIRCgxDcmVhdGVSZXN1bHQQyRMSEwoOQ3JlYXRl",
            "UmVzcG9uc2UQyhMSFQoQQWRkQnJhbmNoQnlJbmRleBDLExIUCg9BZGRCcmFu",
            "Y2hCeU5hbWUQzBMSFQoQQWRkQnJhbmNoQnlWYWx1ZRDNExIUCg9BZGRFbnZE",
            "YXRhQnlEdGMQzhMSDwoKQWRkRWxlbWVudBDPExIPCgpHZXRKb2JJbmZvENAT",
            "EhMKDkdldEpvYlByb2dyZXNzENETEhQKD1NlbmRGaW5hbFJlc3VsdBDSExIb",
            "ChZTZW5kSW50ZXJtZWRpYXRlUmVzdWx0ENMTEg8KClNldEpvYkluZm8Q1BMS",
            "FAoPU2V0UHJvZ3Jlc3NJbmZvENUTEisKJkdldERiQ29tQ2hhbm5lbERiQ29t",
            "Q2hhbm5lbHNPZkdhdGV3YXlzEPcTEh8KGkdldERiQ29tQ2hhbm5lbEdhdGV3",
            "YXlNb2RlEPgTEiUKIElzRGJDb21DaGFubmVsQWNjZXNzZWRWaWFHYXRld2F5",
            "EPkTEigKI0dldERiQ29tQ2hhbm5lbERiQ29uZmlndXJhdGlvbkRhdGFzENsU",
            "EjEKLEdldERiQ29uZmlndXJhdGlvbkRhdGFEYkNvbmZpZ3VyYXRpb25SZWNv",
            "cmRzENwUEjEKLEdldERiQ29uZmlndXJhdGlvblJlY29yZERiRGF0YVJlY29y",
            "ZEJ5RGF0YUlkEN0UEi4KKUdldERiQ29uZmlndXJhdGlvblJlY29yZERiRGF0",
            "YVJlY29yZEJ5S2V5EN4UEi8KKkdldERiQ29uZmlndXJhdGlvblJlY29yZERi",
            "RGF0YVJlY29yZEJ5TmFtZRDfFBIwCitHZXREYkNvbmZpZ3VyYXRpb25SZWNv",
            "cmREYkRhdGFSZWNvcmREYXRhSURzEOAUEi0KKEdldERiQ29uZmlndXJhdGlv",
            "blJlY29yZERiRGF0YVJlY29yZEtleXMQ4RQSLgopR2V0RGJDb25maWd1cmF0",
            "aW9uUmVjb3JkRGJEYXRhUmVjb3JkTmFtZXMQ4hQSKgolR2V0RGJDb25maWd1",
            "cmF0aW9uUmVjb3JkRGJPcHRpb25JdGVtcxDjFBIhChxHZXRSZWFkQ29uZmln",
            "dXJhdGlvblNlcnZpY2VzEOQUEiIKHUdldFdyaXRlQ29uZmlndXJhdGlvblNl",
            "cnZpY2VzEOUUEhIKDVNldEFjdGl2ZUZpbGUQvxUSFgoRR2V0QWN0aXZlRmls",
            "ZU5hbWUQwBUSGgoVR2V0Rmxhc2hEYXRhRmlsZU5hbWVzEMEVEh4KGUdldE93",
            "bklkZW50RnJvbUNvbUNoYW5uZWwQwhUSEAoLSXNMYXRlQm91bmQQwxUSFwoS",
            "U3RhcnRCdXNNb25pdG9yaW5nELkXEhYKEVN0b3BCdXNNb25pdG9yaW5nELoX",
            "EhoKFU9uUHJpbWl0aXZlVGVybWluYXRlZBCIJxIZChRPblByaW1pdGl2ZUhh",
            "c1Jlc3VsdBCJJxIcChdPbk1vbml0b3JpbmdGcmFtZXNSZWFkeRCKJxIfChpP",
            "blByaW1pdGl2ZUJ1ZmZlckhhc1Jlc3VsdBCLJxIkCh9Pbk1vbml0b3JpbmdG",
            "cmFtZXNCdWZmZXJIYXNEYXRhEIwnEhcKEkNoZWNrQWN0aXZhdGlvbktleRDY",
            "NmIGcHJvdG8z"));
      // The empty FileDescriptor array says this file imports no other proto files.
      // GeneratedClrTypeInfo lists the CLR enum types in the order the file declares its enums,
      // matched by position, so CommandTypesPb must stay first. The null second argument means the
      // file declares no message types. If this array and the encoded descriptor disagree in count
      // or order, building the descriptor fails.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TeltaTix.OtxDiagManager.Common.CommandTypesPb), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
