/*
 * Tests the conversions between the OTX API value and object types and their protobuf messages, in
 * both directions. It also tests the Helper checks that turn a null or failed result into
 * DiagRuntimeException. Scalar values go through Api2PbTypeConverter, are serialized and parsed
 * back, and then go through Pb2ApiTypeConverter, so each case covers the wire format as well as
 * the mapping. Results are built as protobuf trees holding flat, path-named parameters, to check
 * how the converter rebuilds the nested API hierarchy. Upload storage is tested through NoClient,
 * which never reaches a manager.
 */
using System.Collections.Generic;
using System.Linq;

using Google.Protobuf;
using Xunit;

using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.OtxDiagApi;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class ConverterTests
    {
        /// <summary>
        /// Each row pairs a CLR value with the oneof case it must travel under. int, uint, long,
        /// ulong, float and double each have their own case, so a wrong width or signedness shows
        /// up as a different KindCase.
        /// </summary>
        public static IEnumerable<object[]> Values()
        {
            yield return new object[] { true, DValuePb.KindOneofCase.Bool };
            yield return new object[] { "text", DValuePb.KindOneofCase.Asciistring };
            yield return new object[] { new byte[] { 0x62, 0xF1, 0x90 }, DValuePb.KindOneofCase.Bytefield };
            yield return new object[] { -7, DValuePb.KindOneofCase.Int32 };
            yield return new object[] { 7u, DValuePb.KindOneofCase.Uint32 };
            yield return new object[] { -7000000000L, DValuePb.KindOneofCase.Int64 };
            yield return new object[] { 7000000000ul, DValuePb.KindOneofCase.Uint64 };
            yield return new object[] { 2.5f, DValuePb.KindOneofCase.Float32 };
            yield return new object[] { 12.25, DValuePb.KindOneofCase.Float64 };
        }

        [Theory]
        [MemberData(nameof(Values))]
        public void ValueTravelsAsItsKindAndComesBack(object value, DValuePb.KindOneofCase kind)
        {
            DValuePb pb = Api2PbTypeConverter.ValueConverter(OtxDataTypeFactory.CreateValue(value));
            Assert.Equal(kind, pb.KindCase);

            // Parsing from bytes, instead of reusing pb, checks that the value survives protobuf
            // serialization. Assert.Equal compares the boxed objects, so -7 coming back as a long
            // would fail: the CLR type must also return unchanged.
            IOtxValue back = Pb2ApiTypeConverter.ValueConverter(DValuePb.Parser.ParseFrom(pb.ToByteArray()));
            Assert.Equal(value, back.ParameterValue);
        }

        [Fact]
        public void ListValueKeepsItsItemsAndHelperReadsEachKind()
        {
            var list = new List<IOtxValue> { OtxDataTypeFactory.CreateValue(1), OtxDataTypeFactory.CreateValue("two") };
            DValuePb pb = Api2PbTypeConverter.ValueConverter(OtxDataTypeFactory.CreateValue(list));
            var back = (List<IOtxValue>)Pb2ApiTypeConverter.ValueConverter(pb).ParameterValue;
            // The items are compared by ParameterValue in order, so the list must keep both its
            // order and each item's own kind.
            Assert.Equal(new object[] { 1, "two" }, back.Select(v => v.ParameterValue));

            Assert.Equal(7000000000L, Helper.GetIntegerValue((OtxValue)OtxDataTypeFactory.CreateValue(7000000000L)));
            // A float 2.5f read as a quantity comes back as the double 2.5, which is exact in both
            // widths, so no tolerance is needed.
            Assert.Equal(2.5, Helper.GetQuantityValue((OtxValue)OtxDataTypeFactory.CreateValue(2.5f)));
            Assert.Equal("x", Helper.GetStringValue((OtxValue)OtxDataTypeFactory.CreateValue("x")));
            // Asking for an integer from a string value is refused with TypeMismatchException,
            // even for a string like "x".
            var mismatch = Assert.Throws<DiagRuntimeException>(() => Helper.GetIntegerValue((OtxValue)OtxDataTypeFactory.CreateValue("x")));
            Assert.Equal(OtxExceptionType.TypeMismatchException, mismatch.ExceptionType);
        }

        private static DResponseParameterPb Parameter(string path, int value)
        {
            // The short name is the last dot-separated segment of the path, so "Data.Vin" gives
            // "Vin". The owner names the response "Resp", matching the response these parameters
            // are added to below.
            return new DResponseParameterPb
            {
                Parent = new DParameterPb
                {
                    Path = path,
                    ShortName = path.Split('.').Last(),
                    Value = new DValuePb { Int32 = value, ValueAsString = value.ToString() },
                    Owner = new DParameterContainerPb { Response = new DResponsePb { ShortName = "Resp" } }
                }
            };
        }

        [Fact]
        public void ResultWithResponsesAndParametersConverts()
        {
            var channel = new DComChannelPb { Handle = 3, Identifier = "ECU_A", EcuVariantName = "ECU_A_V1" };
            var service = new DDiagServicePb { Handle = 9, ComChannel = channel, ShortName = "ReadVin" };
            var parameters = new DResponseParameterCollectionPb();
            // Both parameters sit flat in one collection. Only their paths show that "Data.Vin"
            // belongs under "Data", and the assertions below expect the converter to nest it
            // there.
            parameters.Items.Add(Parameter("Data", 1));
            parameters.Items.Add(Parameter("Data.Vin", 42));
            // The execution state is sent as the int value of DSpecialResultStates.Negative and
            // must come back as OtxResultStates.NEGATIVE.
            var result = new DResultPb
            {
                Handle = 5,
                DiagService = service,
                ResultState = new DResultStatePb { ExecutionState = (int)DSpecialResultStates.Negative },
                Responses = new DResponseCollectionPb()
            };
            result.Responses.Items.Add(new DResponsePb
            {
                ShortName = "Resp",
                ResponseType = (int)DSpecialResponseStates.Positive,
                ResponseState = (int)DSpecialResponseStates.Positive,
                ResponseMessage = new DValuePb { Bytefield = ByteString.CopyFrom(0x62, 0xF1, 0x90) },
                ResponseParameters = parameters
            });
            // This response carries only an error and no response state. The converter reports it
            // as INVALID and copies the error code and description.
            result.Responses.Items.Add(new DResponsePb { ShortName = "Broken", Error = new DErrorPb { Code = 17, VendorCodeDescription = "timeout" } });

            var otxResult = (OtxResult)Pb2ApiTypeConverter.ResultConverter(result);
            Assert.Equal(OtxResultStates.NEGATIVE, otxResult.ResultState);
            Assert.Equal(9, otxResult.DiagService.Handle);
            Assert.Equal("ECU_A_V1", ((OtxComChannel)((OtxDiagService)otxResult.DiagService).ComChannel).EcuVariantName);

            var positive = (OtxResponse)otxResult.Responses[0];
            Assert.Equal(OtxResponseStates.POSITIVE, positive.ResponseState);
            Assert.True(positive.IsPositive);
            Assert.Equal(new byte[] { 0x62, 0xF1, 0x90 }, positive.Pdu);
            // Assert.Single returns the only top-level parameter, "Data", whose single child must
            // be "Vin" with value 42.
            var data = Assert.Single(positive.Parameters);
            var vin = (OtxParameter)Assert.Single(((OtxParameter)data).Parameters);
            Assert.Equal(42, vin.Value.ParameterValue);

            var broken = otxResult.Responses[1];
            Assert.Equal(OtxResponseStates.INVALID, broken.ResponseState);
            Assert.Equal(17, broken.ErrorCode);
            Assert.Equal("timeout", broken.ErrorMessage);

            // Back to the Manager: a response parameter names its response and path.
            DParameterPb sent = Api2PbTypeConverter.ParameterConverter(vin);
            Assert.Equal("Data.Vin", sent.Path);
            Assert.Equal("Resp", sent.Owner.Response.ShortName);
            Assert.Equal(42, sent.Value.Int32);
        }

        [Fact]
        public void ResultIsCheckedForNullAndFailure()
        {
            // A null result is reported as a DiagRuntimeException of type UnknownException.
            var nullResult = Assert.Throws<DiagRuntimeException>(() => Helper.ThrowIfResultIsNullOrFailed(null));
            Assert.Equal(OtxExceptionType.UnknownException, nullResult.ExceptionType);

            var failed = new Result();
            failed.Data.ResultCode = ResultCodesPb.Failed;
            failed.Data.Parameters = new ParameterContainerPb();
            // The failure details travel as an exception value under parameter key -1. Their code,
            // type and message are copied into the thrown DiagRuntimeException.
            failed.Data.Parameters.Parameters[-1] = new ParameterValuePb
            {
                ExceptionValue = new ExceptionDataPb { ErrorCode = 25, ExceptionType = ExceptionTypesPb.UnknownComChannelException, Message = "no ECU_X" }
            };
            var ex = Assert.Throws<DiagRuntimeException>(() => Helper.ThrowIfResultIsNullOrFailed(failed));
            Assert.Equal(25, ex.ErrorCode);
            Assert.Equal(OtxExceptionType.UnknownComChannelException, ex.ExceptionType);
            Assert.Equal("no ECU_X", ex.ErrorMessage);

            var success = new Result();
            success.Data.Parameters = new ParameterContainerPb();
            // With ResultCode left at its default and an empty parameter container, the check
            // returns without throwing.
            Helper.ThrowIfResultIsNullOrFailed(success);
        }

        [Fact]
        public void EcuConfigurationObjectsKeepEveryField()
        {
            var item = new DDbOptionItemPb { ShortName = "Speed", UnitAsString = "km/h", WriteAudienceState = "Supplier", UniqueObjectIdentifier = "OI_1" };
            item.DbItemValues.Add(new DDbItemValuePb { Key = "1", Meaning = "on" });
            var option = (OtxDbOptionItem)Pb2ApiTypeConverter.DbOptionItemConverter(item);
            Assert.Equal("km/h", option.UnitAsString);
            Assert.Equal("Supplier", option.WriteAudienceState);
            Assert.Equal("OI_1", option.UniqueObjectIdentifier);
            Assert.Equal("on", Assert.Single(option.DbItemValue).Meaning);
            // An option item sent with no text table elements yields an empty collection, not
            // null.
            Assert.Empty(option.TextTableElement);

            var byKey = (OtxDbDataRecord)Pb2ApiTypeConverter.DbDataRecordConverter(new DDbDataRecordPb { ShortName = "Rec", Key = "K7" });
            Assert.Equal("K7", byKey.Key);
            // A record built from a key leaves DataId null, and converting it back to protobuf
            // keeps the key.
            Assert.Null(byKey.DataId);
            Assert.Equal("K7", Api2PbTypeConverter.DbDataRecordConverter(byKey).Key);

            var data = Pb2ApiTypeConverter.DbConfigurationDataConverter(new DDbConfigurationDataPb { ShortName = "Cfg", ObjectType = 12, DbComChannel = new DDbComChannelPb { Identifier = "ECU_A" } });
            Assert.Equal(12, Api2PbTypeConverter.DbConfigurationDataConverter(data).ObjectType);
            // A configuration sent without a com channel converts to a null DbComChannel.
            Assert.Null(Pb2ApiTypeConverter.DbConfigurationDataConverter(new DDbConfigurationDataPb { ShortName = "Cfg" }).DbComChannel);
        }

        [Fact]
        public void UploadDataIsStoredUnderARelativeTargetInEachFormat()
        {
            // The Flash object comes from a client that reports itself disconnected and answers
            // every command with null; these writes only touch the file system.
            IFlash flash = OtxDiagFactory.CreateOtxDiag(new NoClient()).Flash;
            // A relative name with a fresh GUID is resolved against the current directory and
            // cannot clash with another run's file.
            string target = "upload-" + System.Guid.NewGuid().ToString("N") + ".bin";
            try
            {
                flash.StoreUploadData(new byte[] { 1, 2, 3, 4, 5, 6 }, target, 0, OtxFlashFileFormats.BINARY, false);
                // With append false, the second write replaces the file and leaves only its two
                // bytes. The next write, with append true, adds its byte at the end, giving 9, 9,
                // 7.
                flash.StoreUploadData(new byte[] { 9, 9 }, target, 0, OtxFlashFileFormats.BINARY, false);
                Assert.Equal(new byte[] { 9, 9 }, System.IO.File.ReadAllBytes(target));
                flash.StoreUploadData(new byte[] { 7 }, target, 0, OtxFlashFileFormats.BINARY, true);
                Assert.Equal(new byte[] { 9, 9, 7 }, System.IO.File.ReadAllBytes(target));

                // S2: count 05 = 3 address bytes + 1 data byte + checksum; 05+01+23+45+AB = 0x19, inverted E6.
                flash.StoreUploadData(new byte[] { 0xAB }, target, 0x12345, OtxFlashFileFormats.SREC, false);
                // Trim drops the line ending. The space in the expected text is removed before
                // comparing.
                Assert.Equal("S20501234 5ABE6".Replace(" ", ""), System.IO.File.ReadAllText(target).Trim());
            }
            finally
            {
                System.IO.File.Delete(target);
            }
        }

        /// <summary>A client for the parts that need no Manager.</summary>
        private class NoClient : TeltaTix.OtxDiagManager.Client.IClient
        {
            /// <summary>
            /// Every member does nothing: Connected is false, Execute returns null, and Stop and
            /// the handler setter are empty.
            /// </summary>
            public bool Connected => false;
            public Result Execute(Command command) => null;
            public void Stop() { }
            public void SetAsyncResultHandler(TeltaTix.OtxDiagManager.Client.AsyncResultHandler handler) { }
        }
    }
}
