// Part of the stand-in Manager (not the real one): the flash commands (Flash, FlashPlus), served
// from the flash sessions in Vehicle.cs and the com channels opened through DiagCom.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Google.Protobuf;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    public partial class StandInManager
    {
        /// <summary>The flash jobs created, by the handle of their diag service, with the session set on each.</summary>
        private readonly Dictionary<long, DbFlashSession> flashJobs = new Dictionary<long, DbFlashSession>();

        partial void RegisterFlash()
        {
            Serve(CommandTypesPb.GetListOfValidFlashSessions, GetListOfValidFlashSessionsPb.Parser, r =>
            {
                var ecu = ComChannel(r.ComChannel).Ecu.Identifier;
                bool download = r.Direction == DDirectionsPb.DirectionsDownload;
                return List(vehicle.FlashSessions.Where(f => f.ComChannel == ecu && f.IsDownload == download && f.Audiences.Contains(r.Audience))
                    .OrderBy(f => f.Priority).Select(f => f.ShortName));
            });
            Serve(CommandTypesPb.GetFlashSession, GetFlashSessionPb.Parser, r => Value(vehicle.FlashSession(r.SessionId).ToPb()));
            Serve(CommandTypesPb.GetNumberOfBlocks, GetNumberOfBlocksPb.Parser, r => Value(FlashSession(r.FlashSession).Blocks.Count));
            Serve(CommandTypesPb.GetNumberOfSegments, GetNumberOfSegmentsPb.Parser, r => Value(Block(r.FlashSession, r.Block).Segments.Count));
            Serve(CommandTypesPb.GetLogicalBlockId, GetLogicalBlockIDPb.Parser, r => Value(Block(r.FlashSession, r.Block).LogicalBlockId));
            Serve(CommandTypesPb.BlockIsValidForAudience, BlockIsValidForAudiencePb.Parser, r =>
                Value(Block(r.FlashSession, r.Block).Audiences.Contains(r.Audience)));
            Serve(CommandTypesPb.GetNumberOfOwnIdents, GetNumberOfOwnIdentsPb.Parser, r => Value(Block(r.FlashSession, r.Block).OwnIdents.Count));
            Serve(CommandTypesPb.GetCompressionEncryption, GetCompressionEncryptionPb.Parser, r =>
                Value(Block(r.FlashSession, r.Block).CompressionEncryption));
            Serve(CommandTypesPb.GetNumberOfSecurities, GetNumberOfSecuritiesPb.Parser, r => Value(Securities(r.FlashSession, r.Block).Count));
            Serve(CommandTypesPb.GetType, GetTypePb.Parser, r => Value(Block(r.FlashSession, r.Block).Type));
            Serve(CommandTypesPb.GetStartAddress, GetStartAddressPb.Parser, r => Value(Segment(r.FlashSession, r.Block, r.Segment).StartAddress));
            Serve(CommandTypesPb.GetCompressedSize, GetCompressedSizePb.Parser, r => Value(Segment(r.FlashSession, r.Block, r.Segment).Data.Length));
            Serve(CommandTypesPb.GetUncompressedSize, GetUncompressedSizePb.Parser, r =>
                Value(Segment(r.FlashSession, r.Block, r.Segment).UncompressedSize));
            Serve(CommandTypesPb.GetSignature, GetSignaturePb.Parser, r => Value(Security(r.FlashSession, r.Block, r.Security).Signature));
            Serve(CommandTypesPb.GetValidity, GetValidityPb.Parser, r => Value(Security(r.FlashSession, r.Block, r.Security).Validity));
            Serve(CommandTypesPb.GetChecksum, GetChecksumPb.Parser, r => Value(Security(r.FlashSession, r.Block, r.Security).Checksum));
            Serve(CommandTypesPb.GetSecurityMethod, GetSecurityMethodPb.Parser, r => Value(Security(r.FlashSession, r.Block, r.Security).Method));
            Serve(CommandTypesPb.GetOwnIdent, GetOwnIdentPb.Parser, r => Value(OwnIdent(r.FlashSession, r.Block, r.Number).Value));
            Serve(CommandTypesPb.GetOwnIdentFromEcu, GetOwnIdentFromEcuPb.Parser, r =>
                Value(ReadOwnIdent(vehicle.Ecu(FlashSession(r.FlashSession).ComChannel), OwnIdent(r.FlashSession, r.Block, r.Number))));
            Serve(CommandTypesPb.GetDownloadData, GetDownloadDataPb.Parser, r =>
            {
                var data = Segment(r.FlashSession, r.Block, r.Segment).Data;
                int position = (int)r.Position, size = (int)r.Size;
                if (position != r.Position || size != r.Size || position < 0 || size < 0 || position + size > data.Length)
                    throw new ManagerException(ExceptionTypesPb.OutOfBoundsException,
                        $"{r.Size} bytes from position {r.Position} lie outside the segment's {data.Length} bytes.");
                return new ParameterValuePb { ByteValue = ByteString.CopyFrom(data, position, size) };
            });
            Serve(CommandTypesPb.SetFlashSession, SetFlashSessionPb.Parser, r =>
            {
                var job = DiagService(r.FlashJob?.Parent);
                if (!flashJobs.ContainsKey(job.Handle))
                    throw new ManagerException(ExceptionTypesPb.InvalidReferenceException, $"{job.Service.ShortName} is not a flash job.");
                flashJobs[job.Handle] = SessionFor(job.Channel, r.FlashSession);
                return null;
            });
            handlers[CommandTypesPb.CreateFlashJob] = (s, c) =>
            {
                // Without a com channel the job gets one of its own, on the ECU of its session.
                var r = Request(c, CreateFlashJobPb.Parser);
                var session = FlashSession(r.FlashSession);
                var channel = r.ComChannel == null ? OpenComChannel(session.ComChannel, "", false, ChannelState.Online, DefaultInterface(s)) : ComChannel(r.ComChannel);
                return CreateFlashJob(channel, FlashJob(j => j.ShortName == session.FlashJob, $"named '{session.FlashJob}'"), r.FlashSession);
            };
            Serve(CommandTypesPb.CreateFlashJobByName, CreateFlashJobByNamePb.Parser, r =>
                CreateFlashJob(ComChannel(r.ComChannel), FlashJob(j => j.ShortName == r.Name, $"named '{r.Name}'"), r.FlashSession));
            Serve(CommandTypesPb.CreateFlashJobBySemantic, CreateFlashJobBySemanticPb.Parser, r =>
                CreateFlashJob(ComChannel(r.ComChannel), FlashJob(j => j.Semantic == r.Semantic, $"of semantic '{r.Semantic}'"), r.FlashSession));

            // FlashPlus
            Serve(CommandTypesPb.SetActiveFile, SetActiveFilePb.Parser, r =>
            {
                var block = Block(r.Session, r.Block);
                if (!block.LateBound && !block.FlashDataFiles.Contains(r.FilePath))
                    throw new ManagerException(ExceptionTypesPb.FlashPlusException,
                        $"{r.Session.ShortName} block {r.Block} is not late bound and has no flash data file '{r.FilePath}'.");
                block.ActiveFile = r.FilePath;
                return null;
            });
            Serve(CommandTypesPb.GetActiveFileName, GetActiveFileNamePb.Parser, r => Block(r.Session, r.Block).ActiveFile is string file ? Value(file) : null);
            Serve(CommandTypesPb.GetFlashDataFileNames, GetFlashDataFileNamesPb.Parser, r => List(Block(r.Session, r.Block).FlashDataFiles));
            Serve(CommandTypesPb.GetOwnIdentFromComChannel, GetOwnIdentFromComChannelPb.Parser, r =>
            {
                var ecu = ComChannel(r.ComChannel).Ecu;
                var ident = Block(r.Session, r.Block).OwnIdents.FirstOrDefault();
                return ident == null ? null : Value(ReadOwnIdent(ecu, ident));
            });
            Serve(CommandTypesPb.IsLateBound, IsLateBoundPb.Parser, r => Value(Block(r.Session, r.Block).LateBound));
        }

        private DbFlashSession FlashSession(DFlashSessionPb session) => vehicle.FlashSession(session?.ShortName);

        private DbFlashBlock Block(DFlashSessionPb session, double block) =>
            Item(FlashSession(session).Blocks, block, session.ShortName, "block");

        private DbFlashSegment Segment(DFlashSessionPb session, double block, double segment) =>
            Item(Block(session, block).Segments, segment, $"{session.ShortName} block {block}", "segment");

        private DbOwnIdent OwnIdent(DFlashSessionPb session, double block, double number) =>
            Item(Block(session, block).OwnIdents, number, $"{session.ShortName} block {block}", "own ident");

        /// <summary>The securities of a block, or of the session itself when no block is given.</summary>
        private DbFlashSecurity Security(DFlashSessionPb session, DBlockCollectionPb block, double security) =>
            Item(Securities(session, block), security, session.ShortName + (block?.Block.Count > 0 ? $" block {block.Block[0]}" : ""), "security");

        private List<DbFlashSecurity> Securities(DFlashSessionPb session, DBlockCollectionPb block) =>
            block == null || block.Block.Count == 0 ? FlashSession(session).Securities : Block(session, block.Block[0]).Securities;

        private static T Item<T>(List<T> items, double index, string owner, string kind)
        {
            int i = (int)index;
            if (i != index || i < 0 || i >= items.Count)
                throw new ManagerException(ExceptionTypesPb.OutOfBoundsException, $"{owner} has no {kind} {index}.");
            return items[i];
        }

        private static string ReadOwnIdent(DbEcu ecu, DbOwnIdent ident)
        {
            return ecu.Data.TryGetValue(ident.DataId, out var data) ? Encoding.ASCII.GetString(data)
                : throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"{ecu.Identifier} holds no data {ident.DataId:X4}.");
        }

        private DbDiagService FlashJob(Func<DbDiagService, bool> match, string description)
        {
            return vehicle.FlashJobs.FirstOrDefault(match)
                ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"There is no flash job {description}.");
        }

        /// <summary>The flash session, if it is valid for the ECU of the channel.</summary>
        private DbFlashSession SessionFor(ComChannelInstance channel, DFlashSessionPb session)
        {
            var found = FlashSession(session);
            if (found.ComChannel != channel.Ecu.Identifier)
                throw new ManagerException(ExceptionTypesPb.InvalidReferenceException,
                    $"The flash session '{found.ShortName}' is not valid for {channel.Ecu.Identifier}.");
            return found;
        }

        /// <summary>A flash job on a channel: a diag service of the job, with its session if one is given.</summary>
        private ParameterValuePb CreateFlashJob(ComChannelInstance channel, DbDiagService job, DFlashSessionPb session)
        {
            var valid = session == null ? null : SessionFor(channel, session);
            var created = CreateDiagService(channel, job);
            flashJobs[created.Handle] = valid;
            return Value(new DFlashJobPb { Parent = created.ToPb() });
        }
    }
}
