/*
 * Drives the Flash and FlashPlus interfaces against the fixture's manager. Sessions are listed by
 * direction and audience, opened by ID, and then read through block, security, own-ident and
 * segment indices down to raw download data. Flash jobs are created for a channel or for a
 * session. A session can only be bound to a job whose channel matches the session and is still
 * open. StoreUploadData is checked for binary, Intel HEX and S-record output, including append
 * mode and records split at size and address limits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Xunit;

using TeltaTix.OtxDiagManager.OtxDiagApi;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class FlashTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture fixture;

        public FlashTests(ManagerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void FlashJobReadsASessionDownToItsDownloadData()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var flash = otxDiag.Flash;
            var channel = otxDiag.DiagCom.GetComChannel("EngineControl");

            var ids = flash.GetListOfValidFlashSessions(OtxDirections.DOWNLOAD, channel);
            Assert.Equal(new List<string> { "FS_Engine_Application" }, ids);
            // The audience narrows the list: DEVELOPMENT finds the readout session for upload,
            // while AFTERMARKET finds no download session.
            Assert.Equal(new List<string> { "FS_Engine_Readout" }, flash.GetListOfValidFlashSessions(OtxDirections.UPLOAD, channel, OtxAudiences.DEVELOPMENT));
            Assert.Empty(flash.GetListOfValidFlashSessions(OtxDirections.DOWNLOAD, channel, OtxAudiences.AFTERMARKET));
            var session = flash.GetFlashSession(ids[0]);
            Assert.Equal("FS_Engine_Application", flash.GetSessionID(session));
            Assert.Equal("ENG-APP-0816", flash.GetFlashKey(session));
            Assert.True(flash.IsDownloadSession(session));

            // Block, security, ident and segment indices start at zero: with two blocks, index 1
            // is the second one.
            Assert.Equal(2, flash.GetNumberOfBlocks(session));
            Assert.Equal("02", flash.GetLogicalBlockID(session, 1));
            Assert.True(flash.BlockIsValidForAudience(session, 0, OtxAudiences.AFTERSALES));
            Assert.False(flash.BlockIsValidForAudience(session, 1, OtxAudiences.AFTERSALES));
            Assert.Equal("CODE", flash.GetType(session, 0));
            Assert.Equal("10", flash.GetCompressionEncryption(session, 1));
            // A null block index gives a different count than block 0, so the session-level
            // securities are counted apart from each block's own.
            Assert.Equal(1, flash.GetNumberOfSecurities(session, null));
            Assert.Equal("SHA-256", flash.GetSecurityMethod(session, null, 0));
            Assert.Equal(2, flash.GetNumberOfSecurities(session, 0));
            Assert.Equal("6A09E667BB67AE85", flash.GetSignature(session, 0, 0));
            Assert.Equal("CBF43926", flash.GetChecksum(session, 0, 1));
            Assert.Equal("2030-12-31", flash.GetValidity(session, 0, 1));
            Assert.Equal(2, flash.GetNumberOfOwnIdents(session, 1));
            Assert.Equal("0816", flash.GetOwnIdent(session, 1, 0));
            // The ident read from the ECU differs from the one in the session data, so the two
            // calls read different sources.
            Assert.Equal("0815", flash.GetOwnIdentFromEcu(session, 1, 0));

            Assert.Equal(2, flash.GetNumberOfSegments(session, 0));
            Assert.Equal(0x00090000, flash.GetStartAddress(session, 0, 1));
            Assert.Equal(8, flash.GetCompressedSize(session, 1, 0));
            Assert.Equal(32, flash.GetUncompressedSize(session, 1, 0));
            var data = new byte[4];
            // The four requested bytes are written into the caller's buffer, which is passed by
            // ref.
            flash.GetDownloadData(session, 0, 1, 2, 4, ref data);
            Assert.Equal(new byte[] { 0x45, 0x67, 0x89, 0xAB }, data);
        }

        [Fact]
        public void FlashJobIsCreatedForItsSessionsChannel()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var flash = otxDiag.Flash;
            var channel = otxDiag.DiagCom.GetComChannel("EngineControl");
            var application = flash.GetFlashSession("FS_Engine_Application");
            var readout = flash.GetFlashSession("FS_Engine_Readout");

            // Creating a job by the semantic "FLASH" together with a session picks the job named
            // FlashDownload.
            var job = flash.CreateFlashJobBySemantic(channel, "FLASH", application);
            Assert.Equal("FlashDownload", job.ShortName);
            Assert.Equal("Flash download", job.LongName);
            var upload = flash.CreateFlashJobByName(channel, "FlashUpload");
            flash.SetFlashSession(upload, readout);
            // Created from the session alone, the job is the channel's FlashUpload job again, but
            // a new instance with its own handle.
            var own = flash.CreateFlashJob(readout);
            Assert.Equal("FlashUpload", own.ShortName);
            Assert.NotEqual(upload.Handle, own.Handle);

            // A session for another ECU cannot be bound to a job on EngineControl.
            var gateway = Assert.Throws<DiagRuntimeException>(() => flash.SetFlashSession(job, flash.GetFlashSession("FS_Gateway_Boot")));
            Assert.Equal(OtxExceptionType.InvalidReferenceException, gateway.ExceptionType);
            otxDiag.DiagCom.CloseComChannel(channel);
            // After the channel is closed, even the matching session is refused, with the same
            // exception type.
            var closed = Assert.Throws<DiagRuntimeException>(() => flash.SetFlashSession(job, application));
            Assert.Equal(OtxExceptionType.InvalidReferenceException, closed.ExceptionType);
        }

        [Fact]
        public void FlashPlusJobBindsTheActiveFileOfALateBoundBlock()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var flashPlus = otxDiag.FlashPlus;
            var session = otxDiag.Flash.GetFlashSession("FS_Engine_Application");

            Assert.False(flashPlus.IsLateBound(0, session));
            Assert.Equal("ENG_APP_0816.hex", flashPlus.GetActiveFileName(0, session));
            // Block 0 is not late bound, so choosing a different file for it throws.
            Assert.Throws<DiagRuntimeException>(() => flashPlus.SetActiveFile(0, "ENG_APP_0999.hex", session));
            Assert.True(flashPlus.IsLateBound(1, session));
            Assert.Equal(new List<string> { "ENG_CAL_EU.hex", "ENG_CAL_US.hex" }, flashPlus.GetFlashDataFileNames(1, session));
            // A late-bound block has no active file until one is set, and its name reads as an
            // empty string.
            Assert.Equal("", flashPlus.GetActiveFileName(1, session));
            flashPlus.SetActiveFile(1, "ENG_CAL_US.hex", session);
            Assert.Equal("ENG_CAL_US.hex", flashPlus.GetActiveFileName(1, session));

            // The same block's own ident is read from whichever channel is passed, so the two
            // channels give two different values.
            Assert.Equal("0815", flashPlus.GetOwnIdentFromComChannel(0, session, otxDiag.DiagCom.GetComChannel("EngineControl")));
            Assert.Equal("2210", flashPlus.GetOwnIdentFromComChannel(0, session, otxDiag.DiagCom.GetComChannel("GearboxControl")));
        }

        [Fact]
        public void StoreUploadDataWritesEachFormat()
        {
            var flash = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).Flash;
            // GetTempFileName creates an empty file, which the first write, with append false,
            // replaces.
            var target = Path.GetTempFileName();
            try
            {
                flash.StoreUploadData(new byte[] { 0xDE, 0xAD }, target, 0x100, OtxFlashFileFormats.BINARY, false);
                // Appending the bytes for 0x102 after those for 0x100 gives one contiguous
                // four-byte file.
                flash.StoreUploadData(new byte[] { 0xBE, 0xEF }, target, 0x102, OtxFlashFileFormats.BINARY, true);
                Assert.Equal(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, File.ReadAllBytes(target));

                flash.StoreUploadData(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, target, 0x100, OtxFlashFileFormats.INTEL, false);
                flash.StoreUploadData(new byte[] { 0x42 }, target, 0x104, OtxFlashFileFormats.INTEL, true);
                // The first record has count 04, address 0100, type 00 and checksum C3, the two's
                // complement of 04+01+00+00+DE+AD+BE+EF = 0x33D. The appended record for 0x104
                // sums to 0x48, which gives B8.
                Assert.Equal(new[] { ":04010000DEADBEEFC3", ":0101040042B8" }, File.ReadAllLines(target));

                // A file URI is accepted as the target as well as a plain path.
                flash.StoreUploadData(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, new Uri(target).AbsoluteUri, 0x100, OtxFlashFileFormats.SREC, false);
                // The count 08 covers three address bytes, four data bytes and the checksum. The
                // bytes sum to 0x341, and the one's complement of 0x41 is BE.
                Assert.Equal(new[] { "S208000100DEADBEEFBE" }, File.ReadAllLines(target));

                // 300 bytes from 0x1FF00: records of at most 255 bytes within a segment, each segment set by its address record.
                var upload = Enumerable.Repeat((byte)0x11, 300).ToArray();
                // Data records carry 16-bit addresses. A type 04 record therefore sets the upper
                // half to 0001, then 255 bytes start at FF00 and one byte fills FFFF. A new 04
                // record moves to 0002, and the last 0x2C = 44 bytes start at 0000, giving 255 + 1
                // + 44 = 300.
                flash.StoreUploadData(upload, target, 0x1FF00, OtxFlashFileFormats.INTEL, false);
                // Type 04 records are compared whole, at 15 characters. Data records are cut to 9
                // characters (colon, count, address, type), so their data and checksums are not
                // checked.
                Assert.Equal(new[] { ":020000040001F9", ":FFFF0000", ":01FFFF00", ":020000040002F8", ":2C000000" },
                    File.ReadAllLines(target).Select(line => line.Substring(0, line.StartsWith(":02") ? 15 : 9)));
                flash.StoreUploadData(upload, target, 0x1FF00, OtxFlashFileFormats.SREC, false);
                // An S2 count of FF covers three address bytes and the checksum, which leaves 251
                // data bytes. The second record starts at 0x1FF00 + 0xFB = 0x1FFFB and holds 0x35
                // - 4 = 49 bytes, making 300.
                Assert.Equal(new[] { "S2FF01FF00", "S23501FFFB" }, File.ReadAllLines(target).Select(line => line.Substring(0, 10)));
            }
            finally
            {
                File.Delete(target);
            }
        }

        [Fact]
        public void UnknownSessionOrBlockIsRefused()
        {
            var flash = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).Flash;

            var unknown = Assert.Throws<DiagRuntimeException>(() => flash.GetFlashSession("FS_Airbag"));
            Assert.Equal(OtxExceptionType.UnknownTargetException, unknown.ExceptionType);
            Assert.Contains("FS_Airbag", unknown.ErrorMessage);
            // The gateway session has no block at index 1, so the call reports an out-of-bounds
            // index rather than an unknown target.
            var block = Assert.Throws<DiagRuntimeException>(() => flash.GetNumberOfSegments(flash.GetFlashSession("FS_Gateway_Boot"), 1));
            Assert.Equal(OtxExceptionType.OutOfBoundsException, block.ExceptionType);
        }
    }
}
