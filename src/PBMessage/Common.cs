/*
 * Registers a message schema with the Google.Protobuf runtime and defines one message,
 * MPRMsgStruct, which holds an MPGSceneMsgType value, a list of FieldValue entries and a 64-bit
 * player id. The static constructor of CommonReflection decodes the embedded descriptor bytes once
 * and binds the listed C# enum and message types to them. MPRMsgStruct reads its schema from that
 * shared descriptor by position. For serialization, CalculateSize gives the byte count, WriteTo
 * emits tagged fields in field-number order, and MergeFrom(CodedInputStream) reads them back into
 * an instance that the shared Parser creates empty. Fields holding their default (None, 0, empty
 * list) are left off the wire and out of the hash.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PBMessage {

  /// <summary>Holder for reflection information generated from Common.proto</summary>
  public static class CommonReflection {

    #region Descriptor
    /// <summary>File descriptor for Common.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter is first used, so it returns the
      // descriptor built there rather than null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor; every message type's Descriptor property reads from
    /// this one shared instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of CommonReflection. If decoding or type binding throws here, every
    /// later access to the class fails with a TypeInitializationException instead of retrying.
    /// </summary>
    static CommonReflection() {
      // The Base64 text is split across literals and joined before decoding; the decoded bytes are
      // a serialized file descriptor and must stay byte-exact, because any change alters the
      // schema the runtime works from.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxDb21tb24ucHJvdG8SCVBCTWVzc2FnZSJ2CgxNUFJNc2dTdHJ1Y3QSKwoH",
            "bXNnVHlwZRgBIAEoDjIaLlBCTWVzc2FnZS5NUEdTY2VuZU1zZ1R5cGUSJwoI",
            "bXNnVmFsdWUYAiADKAsyFS5QQk1lc3NhZ2UuRmllbGRWYWx1ZRIQCghwbGF5",
            "ZXJJZBgDIAEoAyJtCgpGaWVsZFZhbHVlEhAKCGludFZhbHVlGAEgASgFEhMK",
            "C3N0cmluZ1ZhbHVlGAIgASgJEhEKCWJvb2xWYWx1ZRgDIAEoCBISCgpmbG9h",
            "dFZhbHVlGAQgASgCEhEKCWRhdGFWYWx1ZRgFIAEoDCIoCghURlJlc3VsdBIO",
            "CgZyZXN1bHQYASABKAgSDAoEY29kZRgCIAEoBSI6Cg1QbGF5ZXJBbGxEYXRh",
            "EikKBXBhbmVsGAEgASgLMhouUEJNZXNzYWdlLlBsYXllckRhdGFQYW5lbCLN",
            "AQoPUGxheWVyRGF0YVBhbmVsEhAKCHBsYXllcklkGAEgASgDEhAKCHJvbGVu",
            "YW1lGAIgASgJEg0KBWd1aWRlGAMgASgFEg0KBWNvaW4xGAQgASgFEg0KBWNv",
            "aW4yGAUgASgFEg0KBXBvd2VyGAYgASgFEhEKCWN1ckhlcm9JZBgHIAEoBRIx",
            "Cgtwb3dlclJlY29yZBgIIAEoCzIcLlBCTWVzc2FnZS5QbGF5ZXJQb3dlclJl",
            "Y29yZBIUCgxtYXhDaGFwdGVySWQYCSABKAUiQAoRUGxheWVyUG93ZXJSZWNv",
            "cmQSFQoNbmV4dHBvd2VydGltZRgBIAEoBRIUCgxwb3dlclVwTGltaXQYAiAB",
            "KAUiPgoXUGxheWVyRGF0YUhlcm9DYXJkR3JvdXASEwoLY2FyZEdyb3VwSWQY",
            "ASABKAUSDgoGY2FyZElkGAMgAygFIn0KDlBsYXllckRhdGFIZXJvEg4KBmhl",
            "cm9JZBgBIAEoBRIPCgdoZXJvRXhwGAIgASgFEhEKCWhlcm9MZXZlbBgDIAEo",
            "BRI3CgtjYXJkR3JvdXBJZBgEIAMoCzIiLlBCTWVzc2FnZS5QbGF5ZXJEYXRh",
            "SGVyb0NhcmRHcm91cCI+CgdCYWdDYXJkEg4KBmNhcmRJZBgBIAEoBRIQCghj",
            "YXJkRXhwcxgCIAEoBRIRCgljYXJkTGV2ZWwYAyABKAUiUAoKSGVyb0FkZEV4",
            "cBIOCgZoZXJvSWQYAiABKAUSFAoMaGVyb0FkZEV4cElkGAMgASgFEgsKA2V4",
            "cBgEIAEoBRIPCgdoZXJvRXhwGAUgASgFIiwKCVN0b3J5U3RlcBIOCgZzdGVw",
            "aWQYASABKAUSDwoHZXZlbnRpZBgCIAMoBSIuCgtDaGFwdGVyTm9kZRIRCglj",
            "aGFwdGVyaWQYASABKAUSDAoEcGFzcxgCIAEoCCIpCglMZXZlbE5vZGUSDgoG",
            "bm9kZWlkGAEgASgFEgwKBHN0YXIYAiABKAUiEgoQUExOb2RlUGFyYW1TdG9y",
            "eSK8AQoUUExOb2RlUGFyYW1TbWFsbEdhbWUSLwoEdHlwZRgBIAEoDjIhLlBC",
            "TWVzc2FnZS5MZXZlbE5vZGVTbWFsbEdhbWVUeXBlEiUKBnBhcmFtMRgCIAEo",
            "CzIVLlBCTWVzc2FnZS5GaWVsZFZhbHVlEiUKBnBhcmFtMhgDIAEoCzIVLlBC",
            "TWVzc2FnZS5GaWVsZFZhbHVlEiUKBnBhcmFtMxgEIAEoCzIVLlBCTWVzc2Fn",
            "ZS5GaWVsZFZhbHVlKrMBCgdNU0dUeXBlEgsKB01UX05PTkUQABIMCghNVF9C",
            "QVNJQxABEgkKBU1UX0dNEAsSCQoFTVRfTUcQDBIJCgVNVF9HRxANEgkKBU1U",
            "X0dCEA4SCQoFTVRfQkcQDxIJCgVNVF9HRBAQEgkKBU1UX0RHEBESCQoFTVRf",
            "Q1cQKRIJCgVNVF9XQxAqEgkKBU1UX0NHECsSCQoFTVRfR0MQLBIJCgVNVF9D",
            "QhAtEgkKBU1UX0JDEC4q+QEKEkdhbWVTdGF0aWNEYXRhVHlwZRIbChdHYW1l",
            "U3RhdGljRGF0YVR5cGVfTk9ORRAAEhYKEkNvbnN0YW50VGVtcGxhdGVWTxAB",
            "EhcKE0xldmVsSW5mb1RlbXBsYXRlVk8QAhIeChpMZXZlbENoYXB0ZXJJbmZv",
            "VGVtcGxhdGVWTxADEhsKF0hlcm9fSGVyb0Jhc2VUZW1wbGF0ZVZPEAQSGgoW",
            "SGVyb19IZXJvRXhwVGVtcGxhdGVWTxAFEiEKHUhlcm9fSGVyb1N0YXJFZmZl",
            "Y3RUZW1wbGF0ZVZPEAYSGQoVU3RvcnlfU3RvcnlUZW1wbGF0ZVZPEAcqaQoI",
            "Wm9uZVR5cGUSDQoJWk9ORV9OT05FEAASFgoJWk9ORV9URVNUEP//////////",
            "/wESDAoIWk9ORV9TTVMQARILCgdaT05FX1dYEAISCwoHWk9ORV9RURADEg4K",
            "ClpPTkVfU1RFQU0QBCqcAQoKT3JpZ2luVHlwZRIICgROT05FEAASGAoLT1JJ",
            "R0lOX1RFU1QQ////////////ARIQCgxPUklHSU5fQkFJRFUQARIRCg1PUklH",
            "SU5fSFVBV0VJEAISEQoNT1JJR0lOX1hJQU9NSRADEg8KC09SSUdJTl9PUFBP",
            "EAQSDwoLT1JJR0lOX1ZJVk8QBRIQCgxPUklHSU5fU1RFQU0QBip4CgxTY2hl",
            "ZHVsZVR5cGUSFQoRU2NoZWR1bGVUeXBlX05PTkUQABISCg5FeGN1dGVPbmx5",
            "T25jZRABEhIKDkV4Y3V0ZUV2ZXJ5RGF5EAISEwoPRXhjdXRlRXZlcnlXZWVr",
            "EAMSFAoQRXhjdXRlRXZlcnlNb250aBAEKjgKClBsYXllclR5cGUSEwoPUGxh",
            "eWVyVHlwZV9OT05FEAASCgoGTk9STUFMEAESCQoFUk9CQVQQAipICgtQbGF5",
            "ZXJTdGF0ZRITCg9QbGF5ZUdTU0JMX05PTkUQABIKCgZPTkxJTkUQARILCgdP",
            "RkZMSU5FEAISCwoHR0FNRUlORxADKkUKDVBsYXllckRCU3RhdGUSEQoNQ09N",
            "TU9OX1BMQVlFUhAAEg0KCUdNX1BMQVlFUhABEhIKDkJMT0NLRURfUExBWUVS",
            "EAIqVAoSUGxheWVyVENQQ29ublN0YXRlEhsKF1BsYXllclRDUENvbm5TdGF0",
            "ZV9OT05FEAASCQoFQ0xPU0UQARIICgRDT05OEAISDAoIS0VFUF9UUlkQAypd",
            "CghHYW1lVHlwZRIQCgxHYW1lVHlwZU5PTkUQABIKCgZET1VCTEUQARIKCgZT",
            "SU5HTEUQAhIJCgVUT1dFUhADEg4KClRPV0VSRVZFTlQQBBIMCghUT1dFUk5F",
            "VxAFKjMKFEdhbWVCYXR0bGVSZXN1bHRUeXBlEggKBERSQVcQABIICgRGQUlM",
            "EAESBwoDV0lOEAIqsgEKEkdhbWVCYXR0bGVGYWlsQ29kZRIbChdHYW1lQmF0",
            "dGxlRmFpbENvZGVfTk9ORRAAEgsKB05PUk1BTDEQARILCgdPVVRMSU5FEAIS",
            "CAoEUVVJVBADEg0KCVdISVRFRkxBRxAEEhAKDEpPSU5fVElNRU9VVBAFEhEK",
            "DVJFQURZX1RJTUVPVVQQBhIVChFPUEVSQVRJT05fVElNRU9VVBAHEhAKDFNF",
            "UlZFUl9FUlJPUhAIKlUKDlNlcnZlck5vZGVUeXBlEhcKE1NlcnZlck5vZGVU",
            "eXBlX05PTkUQABIICgRHQU1FEAESCgoGQkFUVExFEAISCQoFTUFUQ0gQAxIJ",
            "CgVMT0dJThAEKkYKD01QR1NjZW5lTXNnVHlwZRIYChRNUEdTY2VuZU1zZ1R5",
            "cGVfTk9ORRAAEg0KCVNDRU5FX1NZUxABEgoKBlBMQVlFUhACKowBCg5DYXJk",
            "U291cmNlVHlwZRIXChNDYXJkU291cmNlVHlwZV9OT05FEAASFwoTQ2FyZFNv",
            "dXJjZVR5cGVfU0hPUBABEhgKFENhcmRTb3VyY2VUeXBlX0NIRVNUEAISFwoT",
            "Q2FyZFNvdXJjZVR5cGVfSU5JVBADEhUKEUNhcmRTb3VyY2VUeXBlX0dNEAQq",
            "2AEKD0NoZXN0U291cmNlVHlwZRIYChRDaGVzdFNvdXJjZVR5cGVfTk9ORRAA",
            "EhgKFENoZXN0U291cmNlVHlwZV9UZXN0EAESFwoTQ2hlc3RTb3VyY2VUeXBl",
            "X1BWUBACEh4KGkNoZXN0U291cmNlVHlwZV9QVkVfU0lOR0xFEAMSHQoZQ2hl",
            "c3RTb3VyY2VUeXBlX1BWRV9UT1dFUhAEEhYKEkNoZXN0U291cmNlVHlwZV9H",
            "TRAFEiEKHUNoZXN0U291cmNlVHlwZV9QVkVfVE9XRVJfTkVXEAYqdAoOQ29p",
            "blNvdXJjZVR5cGUSFwoTQ29pblNvdXJjZVR5cGVfTk9ORRAAEhYKEkNvaW5T",
            "b3VyY2VUeXBlX1BWUBABEhgKFENvaW5Tb3VyY2VUeXBlX0NIRVNUEAISFwoT",
            "Q29pblNvdXJjZVR5cGVfTUFJTBADKkkKCENvaW5UeXBlEhEKDUNvaW5UeXBl",
            "X05PTkUQABIJCgVDb2luMRABEgkKBUNvaW4yEAISCQoFQ29pbjMQAxIJCgVQ",
            "b3dlchAEKjcKCFRpUGxheWVyEhEKDVRpUGxheWVyX05PTkUQABIJCgVHTV9U",
            "SRABEg0KCVBsYXllcl9USRACKl4KDENsaWVudE9TVHlwZRIVChFDbGllbnRP",
            "U1R5cGVfTk9ORRAAEhAKA0RFVhD///////////8BEgcKA0lPUxACEgsKB0FO",
            "RFJPSUQQAxIGCgJQQxAEEgcKA01BQxAFKqMCChdHYW1lU2NlbmVTdGF0ZV9C",
            "b3JuTGlmZRIOCgpHU1NCTF9OT05FEAASGgoWR1NTQkxfQWN0aXZhdGlvbl9F",
            "bnRyeRABEhkKFUdTU0JMX0FjdGl2YXRpb25fRmFpbBACEhwKGEdTU0JMX0Fj",
            "dGl2YXRpb25fU3VjY2VzcxADEg8KC0dTU0JMX0NsZWFyEAQSEwoPR1NTQkxf",
            "RXhjZXB0aW9uEAUSDgoKR1NTQkxfSW5pdBAGEhEKDUdTU0JMX1J1bm5pbmcQ",
            "BxITCg9HU1NCTF9XYWl0X0Z1bGwQCBIXChNHU1NCTF9XYWl0X05vdF9PcGVu",
            "EAkSEwoPR1NTQkxfV2FpdF9PcGVuEAoSFwoTR1NTQkxfUnVubmluZ19DbGVh",
            "chALKoQBChlHYW1lU2NlbmVTdGF0ZV9Cb3JuR2FtaW5nEg4KCkdTU0JHX05P",
            "TkUQABIYChRHU1NCR0FjdGlvblVuaXREb2luZxABEhEKDUdTU0JHR2FtZUlu",
            "aXQQAhIRCg1HU1NCR0dhbWVPdmVyEAMSFwoTR1NTQkdXYWl0QWN0aW9uVW5p",
            "dBAEKrEBCh1HYW1lU2NlbmVTdGF0ZV9Cb3JuVW5pdEFjdGl2ZRIPCgtHU1NC",
            "VUFfTk9ORRAAEhkKFUdTU0JVQV9TdGF0ZVJvdW5kT3ZlchABEiMKH0dTU0JV",
            "QV9TdGF0ZVdhaXRPdGhlclNraWxsSW5wdXQQAhIfChtHU1NCVUFfU3RhdGVX",
            "YWl0UGxheWVySW5wdXQQAxIeChpHU1NCVUFfU3RhdGVXYWl0U2tpbGxJbnB1",
            "dBAEKp8BChFHYW1lT3ZlckNvZGVfQm9ybhINCglHT0NCX05PTkUQABIPCgtH",
            "T0NCX05PUk1BTBABEhUKEUdPQ0JfV0FJVF9USU1FT1VUEAISFQoRR09DQl9F",
            "UlJPUl9DTElFTlQQAxIVChFHT0NCX0VSUk9SX1NFUlZFUhAEEhEKDUdPQ0Jf",
            "QUxMX1FVSVQQBRISCg5HT0NCX1NVUlJFTkRFUhAGKmUKFVNjZW5lRGF0YVN5",
            "c0V2ZW50VHlwZRIXChNTQ0VORV9EU0VfVFlQRV9OT05FEAASGQoVU0NFTkVf",
            "RFNFX1RZUEVfR2xvYmFsEAESGAoUU0NFTkVfRFNFX1RZUEVfTG9naWMQAiqq",
            "BgodU0NFTkVEYXRhU3lzRXZlbnRWYWx1ZV9HbG9iYWwSHwobU0NFTkVfRFNF",
            "X1ZBTFVFX0dsb2JhbF9OT05FEAASJAogU0NFTkVfRFNFX1ZBTFVFX0dsb2Jh",
            "bF9PcGVuX0Rvb3IQARImCiJTQ0VORV9EU0VfVkFMVUVfR2xvYmFsX1BsYXll",
            "cl9Kb2luEAISJQohU0NFTkVfRFNFX1ZBTFVFX0dsb2JhbF9DbG9zZV9Eb29y",
            "EAMSJAogU0NFTkVfRFNFX1ZBTFVFX0dsb2JhbF9Db3B5X09wZW4QBBIlCiFT",
            "Q0VORV9ERVNfVkFMVUVfR2xvYmFsX0NvcHlfRXJyb3IQBRIqCiZTQ0VORV9E",
            "RVNfVkFMVUVfR2xvYmFsX0NvcHlfU3RvcF9MZWF2ZRAGEiQKIFNDRU5FX0RF",
            "U19WQUxVRV9HbG9iYWxfQ29weV9TdG9wEAcSJQohU0NFTkVfREVTX1ZBTFVF",
            "X0dsb2JhbF9Db3B5X0NsZWFyEAgSKgomU0NFTkVfREVTX1ZBTFVFX0dsb2Jh",
            "bF9Db3B5X0NsZWFyX092ZXIQCRImCiJTQ0VORV9ERVNfVkFMVUVfR2xvYmFs",
            "X1BsYXllcl9RdWl0EAoSLQopU0NFTkVfREVTX1ZBTFVFX0dsb2JhbF9BY3Rp",
            "dmF0aW9uX1N1Y2Nlc3MQCxIqCiZTQ0VORV9ERVNfVkFMVUVfR2xvYmFsX0Fj",
            "dGl2YXRpb25fRmFpbBAMEicKI1NDRU5FX0RFU19WQUxVRV9HbG9iYWxfUGxh",
            "eWVyX1JlYWR5EA0SLgoqU0NFTkVfREVTX1ZBTFVFX0dsb2JhbF9QbGF5ZXJf",
            "Q2FuY2VsX1JlYWR5EA4SJwojU0NFTkVfREVTX1ZBTFVFX0dsb2JhbF9QbGF5",
            "ZXJfVGlSZW4QDxInCiNTQ0VORV9EU0VfVkFMVUVfR2xvYmFsX1BsYXllcl9B",
            "cHBseRAQEikKJVNDRU5FX0RTRV9WQUxVRV9HbG9iYWxfUGxheWVyX09mZmxp",
            "bmUQERIoCiRTQ0VORV9EU0VfVkFMVUVfR2xvYmFsX1J1bm5pbmdfQ2xlYXIQ",
            "Eio8ChBCYXR0bGluZ1VuaXRUeXBlEgwKCEJVVF9OT05FEAASDAoIQlVUX0hF",
            "Uk8QARIMCghCVVRfQUxMWRACKjcKFkxldmVsTm9kZVNtYWxsR2FtZVR5cGUS",
            "DgoKTE5TR1RfTk9ORRAAEg0KCUxOU0dUX0REUBABKkcKDEFubm91bmNlVHlw",
            "ZRIRCg1BTk5PVU5DRV9OT05FEAASEAoMQU5OT1VOQ0VfVFhUEAESEgoOQU5O",
            "T1VOQ0VfSU1BR0UQAiqaAQoMU3luY0RhdGFUeXBlEhUKEVN5bmNEYXRhVHlw",
            "ZV9OT05FEAASHAoYU3luY0RhdGFUeXBlX1BPV0VSX1ZBTFVFEAESGwoXU3lu",
            "Y0RhdGFUeXBlX0NPSU5fQ09JTjEQAhIbChdTeW5jRGF0YVR5cGVfQ09JTl9D",
            "T0lOMhADEhsKF1N5bmNEYXRhVHlwZV9DT0lOX0NPSU4zEAQqLwoRU3luY0Rl",
            "bHRhRGF0YVR5cGUSGgoWU3luY0RlbHRhRGF0YVR5cGVfTk9ORRAAQi0KFmNv",
            "bS5nYW1lLm1lc3NhZ2UucHJvdG9CE1Byb3RvQ29udGV4dF9Db21tb25iBnBy",
            "b3RvMw=="));
      // Builds the descriptor with an empty dependency array, then the enum types, then one entry
      // per message with its parser and C# property names in field order. The runtime pairs these
      // entries with the descriptor's enums and messages by position, which is why MPRMsgStruct,
      // listed first among the messages, is MessageTypes[0]. PLNodeParamStory passes null instead
      // of a property list.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PBMessage.MSGType), typeof(global::PBMessage.GameStaticDataType), typeof(global::PBMessage.ZoneType), typeof(global::PBMessage.OriginType), typeof(global::PBMessage.ScheduleType), typeof(global::PBMessage.PlayerType), typeof(global::PBMessage.PlayerState), typeof(global::PBMessage.PlayerDBState), typeof(global::PBMessage.PlayerTCPConnState), typeof(global::PBMessage.GameType), typeof(global::PBMessage.GameBattleResultType), typeof(global::PBMessage.GameBattleFailCode), typeof(global::PBMessage.ServerNodeType), typeof(global::PBMessage.MPGSceneMsgType), typeof(global::PBMessage.CardSourceType), typeof(global::PBMessage.ChestSourceType), typeof(global::PBMessage.CoinSourceType), typeof(global::PBMessage.CoinType), typeof(global::PBMessage.TiPlayer), typeof(global::PBMessage.ClientOSType), typeof(global::PBMessage.GameSceneState_BornLife), typeof(global::PBMessage.GameSceneState_BornGaming), typeof(global::PBMessage.GameSceneState_BornUnitActive), typeof(global::PBMessage.GameOverCode_Born), typeof(global::PBMessage.SceneDataSysEventType), typeof(global::PBMessage.SCENEDataSysEventValue_Global), typeof(global::PBMessage.BattlingUnitType), typeof(global::PBMessage.LevelNodeSmallGameType), typeof(global::PBMessage.AnnounceType), typeof(global::PBMessage.SyncDataType), typeof(global::PBMessage.SyncDeltaDataType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.MPRMsgStruct), global::PBMessage.MPRMsgStruct.Parser, new[]{ "MsgType", "MsgValue", "PlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.FieldValue), global::PBMessage.FieldValue.Parser, new[]{ "IntValue", "StringValue", "BoolValue", "FloatValue", "DataValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.TFResult), global::PBMessage.TFResult.Parser, new[]{ "Result", "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.PlayerAllData), global::PBMessage.PlayerAllData.Parser, new[]{ "Panel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.PlayerDataPanel), global::PBMessage.PlayerDataPanel.Parser, new[]{ "PlayerId", "Rolename", "Guide", "Coin1", "Coin2", "Power", "CurHeroId", "PowerRecord", "MaxChapterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.PlayerPowerRecord), global::PBMessage.PlayerPowerRecord.Parser, new[]{ "Nextpowertime", "PowerUpLimit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.PlayerDataHeroCardGroup), global::PBMessage.PlayerDataHeroCardGroup.Parser, new[]{ "CardGroupId", "CardId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.PlayerDataHero), global::PBMessage.PlayerDataHero.Parser, new[]{ "HeroId", "HeroExp", "HeroLevel", "CardGroupId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.BagCard), global::PBMessage.BagCard.Parser, new[]{ "CardId", "CardExps", "CardLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.HeroAddExp), global::PBMessage.HeroAddExp.Parser, new[]{ "HeroId", "HeroAddExpId", "Exp", "HeroExp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.StoryStep), global::PBMessage.StoryStep.Parser, new[]{ "Stepid", "Eventid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.ChapterNode), global::PBMessage.ChapterNode.Parser, new[]{ "Chapterid", "Pass" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.LevelNode), global::PBMessage.LevelNode.Parser, new[]{ "Nodeid", "Star" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.PLNodeParamStory), global::PBMessage.PLNodeParamStory.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBMessage.PLNodeParamSmallGame), global::PBMessage.PLNodeParamSmallGame.Parser, new[]{ "Type", "Param1", "Param2", "Param3" }, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  /// <summary>
  /// Scene 同步数据
  /// </summary>
  public sealed class MPRMsgStruct : pb::IMessage<MPRMsgStruct>
  {
    /// <summary>
    /// The factory yields a fresh, empty MPRMsgStruct, and parsing merges wire data into it, so any
    /// field absent from the input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<MPRMsgStruct> _parser = new pb::MessageParser<MPRMsgStruct>(() => new MPRMsgStruct());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MPRMsgStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message in the file descriptor. It must stay in step
      // with the order of the message entries in the type info list above, or this class would
      // report another message's schema.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation, so code that handles any IMessage, such as the JSON
      // formatter used in ToString, gets the same static descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves MsgType at None, the list empty and PlayerId at 0, which is the state the parser
    /// starts from before merging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MPRMsgStruct() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MPRMsgStruct(MPRMsgStruct other) : this() {
      // The enum and the long are value types, so plain assignment gives the copy its own values.
      msgType_ = other.msgType_;
      // The list is cloned rather than shared, so adding to or removing from the copy's MsgValue
      // leaves the source's list unchanged.
      msgValue_ = other.msgValue_.Clone();
      playerId_ = other.playerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MPRMsgStruct Clone() {
      // Clone goes through the copy constructor, so it inherits that constructor's handling of the
      // list.
      return new MPRMsgStruct(this);
    }

    /// <summary>Field number for the "msgType" field.</summary>
    public const int MsgTypeFieldNumber = 1;
    /// <summary>
    /// Defaults to None; while the field holds None, WriteTo and CalculateSize skip it and
    /// GetHashCode ignores it.
    /// </summary>
    private global::PBMessage.MPGSceneMsgType msgType_ = global::PBMessage.MPGSceneMsgType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PBMessage.MPGSceneMsgType MsgType {
      get { return msgType_; }
      set {
        msgType_ = value;
      }
    }

    /// <summary>Field number for the "msgValue" field.</summary>
    public const int MsgValueFieldNumber = 2;
    /// <summary>
    /// 18 is the wire tag for field 2 with the length-delimited wire type: (2 &lt;&lt; 3) | 2 = 18.
    /// Each element is written as its own tagged, length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::PBMessage.FieldValue> _repeated_msgValue_codec
        = pb::FieldCodec.ForMessage(18, global::PBMessage.FieldValue.Parser);
    /// <summary>
    /// Read-only and exposed through a getter only, so it is never null; callers change the list in
    /// place instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PBMessage.FieldValue> msgValue_ = new pbc::RepeatedField<global::PBMessage.FieldValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PBMessage.FieldValue> MsgValue {
      get { return msgValue_; }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 3;
    /// <summary>
    /// A value of 0 is the default and is omitted on write, so an explicit 0 and an unset id look
    /// the same after a round trip.
    /// </summary>
    private long playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not an MPRMsgStruct into null, which the typed
      // overload answers with false.
      return Equals(other as MPRMsgStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MPRMsgStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MsgType != other.MsgType) return false;
      // RepeatedField equality compares counts and then elements in order, so the same FieldValues
      // in a different order count as unequal.
      if(!msgValue_.Equals(other.msgValue_)) return false;
      if (PlayerId != other.PlayerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each field's hash, skipping scalars at their default. For
      // example, a message with every field at its default hashes to 1 ^ the empty list's hash.
      int hash = 1;
      if (MsgType != global::PBMessage.MPGSceneMsgType.None) hash ^= MsgType.GetHashCode();
      // The list is always mixed in, even when it is empty, since its own hash covers that case.
      hash ^= msgValue_.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library formatter; it is meant for logs and
      // debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes field 1, then field 2, then field 3. The bytes written must match CalculateSize
    /// exactly, because that size is used to size buffers and length prefixes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MsgType != global::PBMessage.MPGSceneMsgType.None) {
        // Tag 8 is (1 << 3) | 0: field 1 with the varint wire type.
        output.WriteRawTag(8);
        // The enum is written as its int value in varint form; a negative value would take ten
        // bytes.
        output.WriteEnum((int) MsgType);
      }
      // Emits each element with tag 18 and a length prefix; an empty list writes nothing at all.
      msgValue_.WriteTo(output, _repeated_msgValue_codec);
      if (PlayerId != 0L) {
        // Tag 24 is (3 << 3) | 0: field 3 with the varint wire type.
        output.WriteRawTag(24);
        // A plain varint, not zigzag, so 300 takes two bytes, while any negative id takes ten.
        output.WriteInt64(PlayerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each branch below mirrors one branch in WriteTo, so the two methods agree on which fields
      // are present.
      int size = 0;
      if (MsgType != global::PBMessage.MPGSceneMsgType.None) {
        // One byte for tag 8 plus the varint size of the enum value. For example, a value of 2
        // gives 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MsgType);
      }
      // The codec adds, for each element, its tag byte, its length prefix and its body size; an
      // empty list adds 0.
      size += msgValue_.CalculateSize(_repeated_msgValue_codec);
      if (PlayerId != 0L) {
        // One tag byte plus the varint length. For example, PlayerId 300 gives 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      return size;
    }

    /// <summary>
    /// A scalar field is overwritten only when the other message holds a non-default value, while
    /// lists are appended. Merging a message whose MsgType is None therefore keeps this message's
    /// MsgType.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MPRMsgStruct other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.MsgType != global::PBMessage.MPGSceneMsgType.None) {
        MsgType = other.MsgType;
      }
      // Appends rather than replaces: merging a list of 3 into a list of 2 gives 5 entries, and
      // merging the same source twice duplicates them.
      msgValue_.Add(other.msgValue_);
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // segment when this message is nested inside another.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unknown tag, including a known field number arriving with an unexpected wire
            // type, is skipped, so input carrying extra fields can still be read.
            input.SkipLastField();
            break;
          case 8: {
            // The cast does no range check, so a number not defined in MPGSceneMsgType is kept as
            // is; an explicit 0 on the wire sets None.
            msgType_ = (global::PBMessage.MPGSceneMsgType) input.ReadEnum();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 reads one FieldValue and appends it, so entries spread
            // through the input all accumulate in arrival order.
            msgValue_.AddEntriesFrom(input, _repeated_msgValue_codec);
            break;
          }
          case 24: {
            // If field 3 appears more than once, the last value read wins.
            PlayerId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
