/*
 * Implements the flash operations of the diagnostic API by forwarding them to a remote side
 * through the IClient given to the constructor, and writes uploaded data to local files. Most
 * methods follow one path: reject a null required argument with a DiagRuntimeException, turn API
 * objects into protobuf messages with Api2PbTypeConverter, wrap them with Helper.CreateCommand
 * under a command type, run the command with client.Execute, let
 * Helper.ThrowIfResultIsNullOrFailed raise on a missing or failed result, and on Success read the
 * answer from the second entry of the returned parameters. GetFlashKey, GetSessionID,
 * GetSessionPriority and IsDownloadSession instead read properties of an OtxFlashSession without
 * any call. StoreUploadData encodes bytes as raw binary, Intel HEX or S-records with two private
 * checksum helpers. The only shared state is the injected client and a static tracer whose
 * StartMethod and EndMethod calls open and close each public method, mostly inside a finally
 * block.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using TeltaTix.Common.DataTypes;
using TeltaTix.Common.Logging;
using TeltaTix.OtxDiagManager.Client;
using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Holds no state of its own besides the client and the static tracer, so each call is
    /// independent and carries its full context, the flash session in most cases, in the command it
    /// sends.
    /// </summary>
    class Flash : IFlash
    {
        #region Constructors

        /// <summary>
        /// The client is stored as given; every method that talks to the remote side goes through
        /// it, so one Flash instance shares that client across all its calls.
        /// </summary>
        public Flash(IClient client)
        {
            this.client = client;
        }

        #endregion Constructors

        #region Methods

        #region IFlash

        /// <summary>
        /// Asks the remote side whether the given block of the session may be used for the audience
        /// and returns its boolean answer. False comes back both for a negative answer and when the
        /// result code is not Success without the failure check throwing, so the return value alone
        /// does not tell these apart.
        /// </summary>
        public bool BlockIsValidForAudience(IOtxFlashSession session, double block, OtxAudiences audience)
        {
            tracer.StartMethod("BlockIsValidForAudience");
            bool result = false;

            try
            {
                #region Parameter checks

                // The session is the only argument checked; block and audience are value types and
                // go out unchanged.
                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                BlockIsValidForAudiencePb parameters = new BlockIsValidForAudiencePb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;
                // The cast keeps the numeric value of the enum, so OtxAudiences and DAudiencesPb
                // must keep the same numbering; a member added to one without the other would map
                // to a different or unknown audience in the request.
                parameters.Audience = (DAudiencesPb)audience;
               

                // The command type tells the remote side which parameter message is packed in the
                // command, so it is paired with the message built above.
                Command command = Helper.CreateCommand(parameters, CommandTypesPb.BlockIsValidForAudience);
                Result commandResult = this.client.Execute(command);

                // Past this call the code reads commandResult.Data directly, relying on this
                // helper to have rejected a missing or failed result.
                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                // Any result code other than Success leaves result at its initial false.
                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The answer is read from index 1 of the returned parameter list, the same
                    // slot every remote method in this class reads; a list with fewer than two
                    // entries would throw here.
                    result = commandResult.Data.Parameters.Parameters[1].BoolValue;
                }
            }
            finally
            {
                // Runs on success and on exceptions alike, so the StartMethod above is matched by
                // one EndMethod.
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Creates a job without a communication channel by passing null for comChannel to the
        /// two-argument overload, which then leaves the channel field of the request unset.
        /// </summary>
        public IOtxFlashJob CreateFlashJob(IOtxFlashSession session)
        {
            return CreateFlashJob(null, session);
        }

        /// <summary>
        /// Requests a new flash job for the session, optionally tied to a communication channel,
        /// and returns the job decoded from the reply, or null when the result code is not Success.
        /// </summary>
        public IOtxFlashJob CreateFlashJob(IOtxComChannel comChannel, IOtxFlashSession session)
        {
            tracer.StartMethod("CreateFlashJob");
            IOtxFlashJob result = null;
            try
            {
                #region parameter check
                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                CreateFlashJobPb parameters = new CreateFlashJobPb();
                // The channel is optional here, unlike in CreateFlashJobByName and
                // CreateFlashJobBySemantic; when null the ComChannel field of the message stays
                // unset.
                if (null != comChannel)
                    parameters.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.CreateFlashJob);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The job travels as a serialized DFlashJobPb inside the byte value of the
                    // parameter, so it is parsed from those bytes before conversion; malformed
                    // bytes make ParseFrom throw an InvalidProtocolBufferException.
                    DFlashJobPb flashjobPb = DFlashJobPb.Parser.ParseFrom(commandResult.Data.Parameters.Parameters[1].ByteValue);

                    // Turns the protobuf job into the API job type the caller works with.
                    result = Pb2ApiTypeConverter.FlashJobConverter(flashjobPb);
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Like CreateFlashJob, but the job is chosen by name on the given channel; here the
        /// channel is required and the session is optional.
        /// </summary>
        public IOtxFlashJob CreateFlashJobByName(IOtxComChannel comChannel, string name, IOtxFlashSession session)
        {
            tracer.StartMethod("CreateFlashJobByName");
            IOtxFlashJob result = null;
            try
            {
                #region parameter check
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }
                #endregion

                CreateFlashJobByNamePb parameters = new CreateFlashJobByNamePb();

                parameters.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);
                parameters.Name = name;
                // Without a session the FlashSession field stays unset in the request.
                if (session != null)
                {
                    parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                }
             

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.CreateFlashJobByName);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    DFlashJobPb flashjobPb = DFlashJobPb.Parser.ParseFrom(commandResult.Data.Parameters.Parameters[1].ByteValue);

                    result = Pb2ApiTypeConverter.FlashJobConverter(flashjobPb);
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Same as CreateFlashJobByName, but the job is selected by its semantic, which, unlike the
        /// name there, must not be null.
        /// </summary>
        public IOtxFlashJob CreateFlashJobBySemantic(IOtxComChannel comChannel, string semantic, IOtxFlashSession session)
        {
            tracer.StartMethod("CreateFlashJobBySemantic");
            IOtxFlashJob result = null;
            try
            {
                #region parameter check
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }
                if (semantic == null)
                {
                    throw new DiagRuntimeException(0, "semantic is null", OtxExceptionType.UnknownException);
                }
                #endregion

                CreateFlashJobBySemanticPb parameters = new CreateFlashJobBySemanticPb();

                parameters.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);
                parameters.Semantic = semantic;
                if (session != null)
                {
                    parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                } 



                Command command = Helper.CreateCommand(parameters, CommandTypesPb.CreateFlashJobBySemantic);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    DFlashJobPb flashjobPb = DFlashJobPb.Parser.ParseFrom(commandResult.Data.Parameters.Parameters[1].ByteValue);

                    result = Pb2ApiTypeConverter.FlashJobConverter(flashjobPb);
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Fetches the checksum text for a security entry of the session, either for one block or,
        /// when block is null, without any block in the request.
        /// </summary>
        public string GetChecksum(IOtxFlashSession session, double? block, double security)
        {
            tracer.StartMethod("GetChecksum");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetChecksumPb parameters = new GetChecksumPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                // The optional block goes out as a DBlockCollectionPb holding exactly one value;
                // for null no collection is created, so the request carries no block at all rather
                // than an empty collection.
                if(block.HasValue)
                {
                    parameters.Block = new DBlockCollectionPb();
                    parameters.Block.Block.Add(block.Value);                
                }
                // security is always sent, unlike block, and is not range-checked on this side.
                parameters.Security = security;

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetChecksum);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets the compressed size of one segment of one block; returns 0 when the result code is
        /// not Success, which looks the same as a real size of 0.
        /// </summary>
        public long GetCompressedSize(IOtxFlashSession session, double block, double segment)
        {
            tracer.StartMethod("GetCompressedSize");
            long result = 0;
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetCompressedSizePb parameters = new GetCompressedSizePb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;
                parameters.Segment = segment;
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetCompressedSize);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The integer answer is taken from the parameter's IntValue and returned as
                    // long.
                    result = commandResult.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets a text describing compression and encryption for a block of the session; an empty
        /// string comes back when the result code is not Success.
        /// </summary>
        public string GetCompressionEncryption(IOtxFlashSession session, double block)
        {
            tracer.StartMethod("GetCompressionEncryption");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetCompressionEncryptionPb parameters = new GetCompressionEncryptionPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;


                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetCompressionEncryption);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Reads a range of download data for a block and segment of the session, starting at
        /// position and of the given size, and returns it through the ref parameter. A non-null
        /// array is sent with the request, and on Success the variable is replaced by the bytes
        /// from the reply.
        /// </summary>
        public void GetDownloadData(IOtxFlashSession session, double block, double segment, double position, double size, ref byte[] data)
        {
            tracer.StartMethod("GetDownloadData");            
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetDownloadDataPb parameters = new GetDownloadDataPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;
                parameters.Segment = segment;
                parameters.Size = size;
                parameters.Position = position;
                // For a null array the Data field stays unset, so the request carries no data.
                if (data != null)
                {
                    // ByteString.FromStream copies the whole array into an immutable ByteString,
                    // so later changes to the caller's array do not affect the request.
                    parameters.Data = ByteString.FromStream(new MemoryStream(data));
                } 


                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetDownloadData);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    // ToByteArray gives a new array, so the caller receives a fresh buffer, not
                    // the one it passed in; when the result code is not Success the caller's array
                    // is left as it was.
                    data = commandResult.Data.Parameters.Parameters[1].ByteValue.ToByteArray();
                }
            }
            finally
            {
                tracer.EndMethod();
            }            
        }

        /// <summary>
        /// Returns the flash key held by an OtxFlashSession without asking the remote side; for any
        /// other IOtxFlashSession implementation it returns an empty string.
        /// </summary>
        public string GetFlashKey(IOtxFlashSession session)
        {
            tracer.StartMethod("GetFlashKey");
            string result = "";
            #region Parameter checks

            if (session == null)
            {
                throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
            }
            #endregion
            if (session is OtxFlashSession)
            { 
                result = (session as OtxFlashSession).FlashKey;           
            }
            tracer.EndMethod();
            return result;
        }

        /// <summary>
        /// Looks up a flash session by its identifier on the remote side and returns it as an API
        /// object, or null when the result code is not Success.
        /// </summary>
        public IOtxFlashSession GetFlashSession(string sessionID)
        {
            tracer.StartMethod("GetFlashSession");
            IOtxFlashSession result = null;
            try
            {
                #region parameter check
                if (sessionID == null)
                {
                    throw new DiagRuntimeException(0, "sessionID is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetFlashSessionPb parameters = new GetFlashSessionPb();

                parameters.SessionId = sessionID;


                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetFlashSession);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The session arrives as serialized DFlashSessionPb bytes and is parsed before
                    // Pb2ApiTypeConverter turns it into an IOtxFlashSession.
                    result = Pb2ApiTypeConverter.FlashSessionComverter(DFlashSessionPb.Parser.ParseFrom(commandResult.Data.Parameters.Parameters[1].ByteValue));
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Lists the identifiers of flash sessions valid for a direction on the given channel, for
        /// the supplier audience unless another is passed.
        /// </summary>
        public List<string> GetListOfValidFlashSessions(OtxDirections direction, IOtxComChannel comChannel, OtxAudiences audience = OtxAudiences.SUPPLIER)
        {
            tracer.StartMethod("GetListOfValidFlashSessions");
            // Starts as an empty list, so the method never returns null: a result code other than
            // Success gives an empty list.
            List<string> result = new List<string>();
            try
            {
                #region parameter check
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetListOfValidFlashSessionsPb parameters = new GetListOfValidFlashSessionsPb();

                // Direction and audience are cast by numeric value to their protobuf enums, so
                // both pairs of enums need matching numbering.
                parameters.Direction = (DDirectionsPb)direction;
                parameters.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);
                parameters.Audience = (DAudiencesPb)audience;


                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetListOfValidFlashSessions);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Unlike the other methods, the answer is a list value; each entry is read as
                    // a string, in the order the reply lists them, duplicates included.
                    ListParameterValuePb list = commandResult.Data.Parameters.Parameters[1].ListValue;
                    foreach (ParameterValuePb value in list.Values)
                    {
                        result.Add(value.StringValue);
                    }                    
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets the logical block identifier string for a block of the session; empty when the
        /// result code is not Success.
        /// </summary>
        public string GetLogicalBlockID(IOtxFlashSession session, double block)
        {
            tracer.StartMethod("GetLogicalBlockID");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetLogicalBlockIDPb parameters = new GetLogicalBlockIDPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;


                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetLogicalBlockId);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Asks with the session only, no block, and returns 0 when the result code is not Success.
        /// </summary>
        public long GetNumberOfBlocks(IOtxFlashSession session)
        {
            tracer.StartMethod("GetNumberOfBlocks");
            long result = 0;
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetNumberOfBlocksPb parameters = new GetNumberOfBlocksPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetNumberOfBlocks);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets the count of own idents for one block, or 0 when the result code is not Success.
        /// </summary>
        public long GetNumberOfOwnIdents(IOtxFlashSession session, double block)
        {
            tracer.StartMethod("GetNumberOfOwnIdents");
            long result = 0;
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetNumberOfOwnIdentsPb parameters = new GetNumberOfOwnIdentsPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetNumberOfOwnIdents);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Counts the security entries of the session, for one block when block has a value and
        /// without a block otherwise; the optional block is packed the same way as in GetChecksum.
        /// </summary>
        public long GetNumberOfSecurities(IOtxFlashSession session, double? block)
        {
            tracer.StartMethod("GetNumberOfSecurities");
            long result = 0;
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetNumberOfSecuritiesPb parameters = new GetNumberOfSecuritiesPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                if(block.HasValue)
                {
                    parameters.Block = new DBlockCollectionPb();
                    parameters.Block.Block.Add(block.Value);   
                } 

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetNumberOfSecurities);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets how many segments one block has, or 0 when the result code is not Success.
        /// </summary>
        public long GetNumberOfSegments(IOtxFlashSession session, double block)
        {
            tracer.StartMethod("GetNumberOfSegments");
            long result = 0;
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetNumberOfSegmentsPb parameters = new GetNumberOfSegmentsPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetNumberOfSegments);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets one own ident of a block, selected by number, as a string; empty when the result
        /// code is not Success.
        /// </summary>
        public string GetOwnIdent(IOtxFlashSession session, double block, double number)
        {
            tracer.StartMethod("GetOwnIdent");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetOwnIdentPb parameters = new GetOwnIdentPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;
                parameters.Number = number;
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetOwnIdent);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Builds the same request fields as GetOwnIdent but sends them under the
        /// GetOwnIdentFromEcu command type, so the remote side decides where the value comes from.
        /// </summary>
        public string GetOwnIdentFromEcu(IOtxFlashSession session, double block, double number)
        {
            tracer.StartMethod("GetOwnIdentFromEcu");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetOwnIdentFromEcuPb parameters = new GetOwnIdentFromEcuPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;
                parameters.Number = number;
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetOwnIdentFromEcu);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets the security method text for a security entry, with the same optional single-block
        /// packing as GetChecksum and GetSignature.
        /// </summary>
        public string GetSecurityMethod(IOtxFlashSession session, double? block, double security)
        {
            tracer.StartMethod("GetSecurityMethod");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetSecurityMethodPb parameters = new GetSecurityMethodPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                if(block.HasValue)
                {
                    parameters.Block = new DBlockCollectionPb();
                    parameters.Block.Block.Add(block.Value);                
                } 
                parameters.Security = security;
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetSecurityMethod);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Returns the SessionId property of an OtxFlashSession locally, with no remote call; other
        /// IOtxFlashSession types give an empty string.
        /// </summary>
        public string GetSessionID(IOtxFlashSession session)
        {
            tracer.StartMethod("GetSessionID");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion
                if (session is OtxFlashSession)
                {
                    result = (session as OtxFlashSession).SessionId;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Returns the Priority of an OtxFlashSession locally; other implementations give 0.
        /// </summary>
        public long GetSessionPriority(IOtxFlashSession session)
        {
            tracer.StartMethod("GetSessionPriority");
            long result = 0;
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                if (session is OtxFlashSession)
                {
                    result = (session as OtxFlashSession).Priority;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets the signature text for a security entry; request and reply handling match
        /// GetChecksum except for the message and command type.
        /// </summary>
        public string GetSignature(IOtxFlashSession session, double? block, double security)
        {
            tracer.StartMethod("GetSignature");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetSignaturePb parameters = new GetSignaturePb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                if(block.HasValue)
                {
                    parameters.Block = new DBlockCollectionPb();
                    parameters.Block.Block.Add(block.Value);                
                }
                parameters.Security = security;
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetSignature);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets the start address of a segment of a block as a long; 0 is returned both for a
        /// result code other than Success and for a real address of 0.
        /// </summary>
        public long GetStartAddress(IOtxFlashSession session, double block, double segment)
        {
            tracer.StartMethod("GetStartAddress");
            long result = 0;
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetStartAddressPb parameters = new GetStartAddressPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;
                parameters.Segment = segment;


                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetStartAddress);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets the type text of a block. This overloads object.GetType by parameter list, so a
        /// call without arguments still reaches the runtime type of the object.
        /// </summary>
        public string GetType(IOtxFlashSession session, double block)
        {
            tracer.StartMethod("GetType");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetTypePb parameters = new GetTypePb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;


                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetType);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets the uncompressed size of a segment of a block; the counterpart of GetCompressedSize
        /// and built the same way.
        /// </summary>
        public long GetUncompressedSize(IOtxFlashSession session, double block, double segment)
        {
            tracer.StartMethod("GetUncompressedSize");
            long result = 0;
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetUncompressedSizePb parameters = new GetUncompressedSizePb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                parameters.Block = block;
                parameters.Segment = segment;


                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetUncompressedSize);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets the validity text for a security entry, with block optional and packed as a
        /// one-value collection as in GetChecksum.
        /// </summary>
        public string GetValidity(IOtxFlashSession session, double? block, double security)
        {
            tracer.StartMethod("GetValidity");
            string result = "";
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                GetValidityPb parameters = new GetValidityPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(session);
                if(block.HasValue)
                {
                    parameters.Block = new DBlockCollectionPb();
                    parameters.Block.Block.Add(block.Value);                
                } 
                parameters.Security = security;
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.GetValidity);
                Result commandResult = this.client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(commandResult);

                if (commandResult.Data.ResultCode == ResultCodesPb.Success)
                {
                    result = commandResult.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Reads IsDownload from an OtxFlashSession locally; false for any other implementation of
        /// IOtxFlashSession.
        /// </summary>
        public bool IsDownloadSession(IOtxFlashSession session)
        {
            tracer.StartMethod("IsDownloadSession");
            bool result = false;
            try
            {
                #region Parameter checks

                if (session == null)
                {
                    throw new DiagRuntimeException(0, "session is null", OtxExceptionType.UnknownException);
                }
                #endregion

                if (session is OtxFlashSession)
                {
                    result = (session as OtxFlashSession).IsDownload;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return result;
        }

        /// <summary>
        /// Assigns a flash session to a flash job on the remote side; both arguments must be
        /// non-null and both are converted to their protobuf form.
        /// </summary>
        public void SetFlashSession(IOtxFlashJob flashJob, IOtxFlashSession flashSession)
        {
            tracer.StartMethod("SetFlashSession");
            try
            {
                #region Parameter check

                if (flashJob == null)
                {
                    throw new DiagRuntimeException(0, "flashJob is null", OtxExceptionType.UnknownException);
                }
                if (flashSession == null)
                {
                    throw new DiagRuntimeException(0, "flashSession is null", OtxExceptionType.UnknownException);
                }
                #endregion

                SetFlashSessionPb parameters = new SetFlashSessionPb();

                parameters.FlashSession = Api2PbTypeConverter.FlashSessionConverter(flashSession);
                parameters.FlashJob = Api2PbTypeConverter.FlashJobConverter(flashJob);
                

                Command command = Helper.CreateCommand(parameters, CommandTypesPb.SetFlashSession);
                Result commandResult = this.client.Execute(command);

                // Nothing is read back; the method returns normally only if this check does not
                // throw, and the flashJob object passed in is not updated here.
                Helper.ThrowIfResultIsNullOrFailed(commandResult);

            }
            finally
            {
                tracer.EndMethod();
            }            
        }

        /// <summary>
        /// Writes uploaded bytes to a file as a raw binary, Intel HEX data records, or S-records,
        /// appended or replacing the file. An empty target is rejected as well as
        /// a null one.
        /// </summary>
        public void StoreUploadData(byte[] data, string target, double address, OtxFlashFileFormats format, bool append)
        {
            tracer.StartMethod("StoreUploadData");            
            try
            {
                #region Parameter checks

                // Both argument checks run before the target is touched, so a rejected call
                // creates or truncates no file.
                if (data == null)
                {
                    tracer.EndMethod();
                    throw new DiagRuntimeException(0, "data is null", OtxExceptionType.UnknownException);
                }
                if (string.IsNullOrEmpty(target))
                {
                    tracer.EndMethod();
                     throw new DiagRuntimeException(0, "target is null", OtxExceptionType.UnknownException);
                }
                #endregion
                // An absolute file URI is reduced to its local path, so both file URIs and plain
                // paths, relative ones too, can be passed as target.
                if (Uri.TryCreate(target, UriKind.Absolute, out Uri url) && url.IsFile)
                {
                    target = url.LocalPath;
                }
                // A raw binary holds only the bytes, with no record framing or address.
                if (format == OtxFlashFileFormats.BINARY)
                {
                    // FileMode.Create replaces an existing file with an empty one before writing,
                    // while FileMode.Append adds to its end; the using block flushes and closes
                    // the file even if Write throws.
                    using (var outfile = new BinaryWriter(new FileStream(target, append ? FileMode.Append : FileMode.Create)))
                    {
                        outfile.Write(data);
                    }
                }
                else if (format == OtxFlashFileFormats.INTEL)
                {
                    // The StreamWriter overload with a bool appends when append is true and
                    // otherwise overwrites, matching the binary branch; it writes UTF-8 text,
                    // which for these hex lines is plain ASCII.
                    using (var file = new StreamWriter(target, append))
                    {
                        // Each call writes data as records of at most 255 bytes that stay within
                        // one 64 KiB segment, each followed by one line break. Consecutive calls
                        // with append set therefore build a file record by record. A segment
                        // above the first is set by an extended linear address record before its
                        // data.
                        int offset = 0;
                        do
                        {
                            // The double address is cast toward zero, so a fractional start such
                            // as 4096.7 is treated as 4096; offset then moves the record address
                            // along the data.
                            long recordAddress = (long)address + offset;
                            // An extended linear address record is needed before the first record
                            // when the start lies above 0xFFFF, and again whenever a record begins
                            // exactly on a 64 KiB boundary; starts at or below 0xFFFF need none,
                            // since Intel HEX readers take the upper address bits as zero until
                            // such a record sets them.
                            if (recordAddress > 0xFFFF && (offset == 0 || (recordAddress & 0xFFFF) == 0))
                            {
                                // The record body is byte count 02, address 0000, type 04 and the
                                // upper 16 bits of the address as four hex digits. For
                                // recordAddress 0x12345 the upper part is 0001, giving the line
                                // :020000040001F9, since the bytes 02 00 00 04 00 01 sum to 7 and
                                // 0x100 minus 7 is F9.
                                string segment = "020000" + Intel_ExtendedLinearAddressRecord + (recordAddress >> 16).ToString("X4");
                                file.WriteLine(":" + segment + CalculateCheckSum4Intel(segment));
                            }
                            // The length is the smallest of the bytes left, 255 and the room left
                            // before the next 64 KiB boundary. For 32 bytes at 0xFFF0 the first
                            // record takes 16 bytes, up to 0xFFFF; the second starts at 0x10000,
                            // gets its extended address record first, and takes the remaining 16.
                            int length = (int)Math.Min(Math.Min(data.Length - offset, 0xFF), 0x10000 - (recordAddress & 0xFFFF));
                            string hexLength = length.ToString("X2");
                            // Only the low 16 bits go into the record; the upper bits come from
                            // the last extended linear address record.
                            string hexAddress = (recordAddress & 0xFFFF).ToString("X4");
                            string type = Intel_DataRecord; // 00 Data Record
                            // The body is length, address, type and data as hex digits;
                            // BitConverter.ToString separates bytes with dashes, which are removed
                            // to give plain pairs such as 0A1B.
                            string stringWillBeWritten = hexLength + hexAddress + type + BitConverter.ToString(data, offset, length).Replace("-", "");

                            // The checksum is computed over the body before the colon is added,
                            // because the colon is not a hex digit and not part of the checksummed
                            // bytes.
                            string checkSum = CalculateCheckSum4Intel(stringWillBeWritten);

                            stringWillBeWritten = ":" + stringWillBeWritten + checkSum;

                            file.WriteLine(stringWillBeWritten);
                            // offset advances by exactly the bytes written, so the loop stops once
                            // every byte of data is in a record.
                            offset += length;
                        } while (offset < data.Length);
                    }
                    
                }
                else if (format == OtxFlashFileFormats.SREC)
                {
                    // Opened the same way as in the Intel branch: append adds to the file,
                    // otherwise it is replaced.
                    using (var file = new StreamWriter(target, append))
                    {
                        // Data longer than one record holds (a count of at most 255, less the
                        // three address bytes and the checksum byte) is written as several
                        // records, one per line.
                        int offset = 0;
                        do
                        {
                            // 251 is the most data bytes one S2 record can take, since its count
                            // byte, at most 0xFF, also covers three address bytes and one checksum
                            // byte.
                            int count = Math.Min(data.Length - offset, 0xFF - 3 - 1);
                            // Each record address is the start address, truncated to a whole
                            // number, plus the bytes already written.
                            long recordAddress = (long)address + offset;
                            // The S-record count covers the address bytes, the data bytes and one
                            // checksum byte. For example, 16 data bytes with a six-digit address
                            // (three bytes) give 16 + 3 + 1 = 20, written as 14.
                            long length = count + new ByteField(recordAddress.ToString("X6")).ToByteArray().Length + 1;
                            string hexLength = length.ToString("X2");
                            // The address is written with at least six hex digits, the three-byte
                            // address that S2 records carry.
                            string hexAddress = recordAddress.ToString("X6");
                            string type = SREC_Data24; // S2 
                            // Unlike Intel HEX, the record type is not a hex field, so it is left
                            // out of the checksummed body and added in front afterwards.
                            string stringWillBeWritten = hexLength + hexAddress + BitConverter.ToString(data, offset, count).Replace("-", "");

                            // The checksum covers count, address and data bytes only.
                            string checkSum = CalculateCheckSum4SREC(stringWillBeWritten);

                            // The finished line is S2, count, address, data and checksum, with no
                            // leading colon.
                            stringWillBeWritten = type + stringWillBeWritten + checkSum;

                            file.WriteLine(stringWillBeWritten);
                            // Moves on by the data bytes just written; with 600 bytes the loop
                            // writes records of 251, 251 and 98 bytes at address, address+251 and
                            // address+502.
                            offset += count;
                        } while (offset < data.Length);
                    }
                                        
                }
            }
            finally
            {
                // Closes the tracer entry whether the write succeeded or threw, for example on an
                // invalid path or a missing directory.
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Intel HEX checksum: the two's complement of the low byte of the sum of all body bytes,
        /// so body plus checksum add up to zero modulo 256. The input must be an even-length hex
        /// string, or Convert.FromHexString throws a FormatException.
        /// </summary>
        private static string CalculateCheckSum4Intel(string stringWillBeWritten)
        {
            byte[] ba = Convert.FromHexString(stringWillBeWritten);
            // The lambda sums into an int and only the low byte of the total is kept.
            long addedValue = ba.Aggregate(0, (s, b) => s += b) & 0xFF;
            // The outer mask turns a low byte of 0 into checksum 00 instead of 0x100. For a sum of
            // 0x2C the checksum is 0x100 - 0x2C = D4.
            addedValue = (0x100 - addedValue) & 0xFF;

            return addedValue.ToString("X2");
        }

        /// <summary>
        /// S-record checksum: the one's complement of the low byte of the sum of count, address and
        /// data bytes.
        /// </summary>
        private static string CalculateCheckSum4SREC(string stringWillBeWritten)
        {
            byte[] ba = Convert.FromHexString(stringWillBeWritten);
            long addedValue = ba.Aggregate(0, (s, b) => s += b) & 0xFF;
            // The complement of a long sets all 56 upper bits too, so the value is negative and
            // its hex form has 16 digits. For a low byte of 0x14 it is FFFFFFFFFFFFFFEB.
            addedValue = ~addedValue;

            string checkSumResult = addedValue.ToString("X2");
            // Keeping the last two digits yields the checksum byte, EB in that example.
            return checkSumResult.Substring(checkSumResult.Length - 2, 2);
        }
        #endregion

        #endregion Methods

        #region Fields
        /// <summary>
        /// Static, so all Flash instances write to the same tracer.
        /// </summary>
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(EcuConfiguration));
        /// <summary>
        /// Set once by the constructor and used by every remote call.
        /// </summary>
        private IClient client;


        /// <summary>
        /// Intel HEX record type for data records, written between the address and the data bytes.
        /// </summary>
        private static string Intel_DataRecord = "00";
        /// <summary>
        /// Intel HEX record type that sets the upper 16 bits of the addresses of the data records
        /// after it.
        /// </summary>
        private static string Intel_ExtendedLinearAddressRecord = "04";
        /// <summary>
        /// S-record type for data records with a three-byte address, prefixed to each line the SREC
        /// branch writes.
        /// </summary>
        private static string SREC_Data24 = "S2";
        #endregion
    }
}
