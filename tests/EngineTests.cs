/*
 * Drives MppApi calls against files written into one temporary folder that EngineWorld makes the
 * current directory. xUnit builds EngineWorld once for the "engine" collection and a new
 * EngineTests per test, whose constructor rewrites dongle.ini, so a test that deletes it leaves
 * the next test a fresh copy. The tests cover receiver scanning and pairing, firmware header
 * reading and update, the file dialog's answer and cancel, and that the result codes used by page
 * handling stay apart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BranoTra.Model;
using BranoTra.ViewModel;
using Xunit;
using Core = BranoTra.Model.Core;

namespace BranoTra.Tests
{
    /// <summary>
    /// The engine stand-in's world: a fresh folder, made the current directory, that it reads.
    /// </summary>
    public class EngineWorld
    {
        public readonly string Folder = Directory.CreateTempSubdirectory("engine").FullName;

        public EngineWorld()
        {
            // The current directory is process-wide, so every test that depends on it shares the
            // one collection, and xUnit does not run tests in the same collection in parallel.
            Directory.SetCurrentDirectory(Folder);
        }

        public string Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(Folder, name), text);
            return Path.Combine(Folder, name);
        }

        public void Remove(string name)
        {
            // File.Delete does nothing when the file is already gone, so removing twice is
            // harmless.
            File.Delete(Path.Combine(Folder, name));
        }
    }

    /// <summary>
    /// Tests marked [Collection("engine")] receive this same EngineWorld instance through their
    /// constructor.
    /// </summary>
    [CollectionDefinition("engine")]
    public class EngineCollection : ICollectionFixture<EngineWorld>
    {
    }

    [Collection("engine")]
    public class EngineTests
    {
        private const string MagicWord = "MPP-STANDIN-FW1";
        private readonly EngineWorld world;

        public EngineTests(EngineWorld world)
        {
            this.world = world;
            // Written again before every test, since Pairing and FirmwareUpdate delete it to check
            // the engine's missing-dongle results.
            world.Write("dongle.ini", "version=1.00\nsubversion=A\n");
        }

        /// <summary>
        /// Builds a 512-byte header: device name at offset 0, version at offset 64, magic word at
        /// offset 496, with all other bytes zero, so "2.01" fills bytes 64..67 and is followed by
        /// NULs, which readers strip with TrimEnd('\0').
        /// </summary>
        private string WriteFirmware(string name, string deviceName, string version, string magicWord = MagicWord)
        {
            byte[] header = new byte[512];
            Encoding.ASCII.GetBytes(deviceName).CopyTo(header, 0);
            Encoding.ASCII.GetBytes(version).CopyTo(header, 64);
            Encoding.ASCII.GetBytes(magicWord).CopyTo(header, 496);
            string path = Path.Combine(world.Folder, name);
            File.WriteAllBytes(path, header);
            return path;
        }

        // MainWindow's page 2 scan: each index whose fetch succeeds becomes a ProjectorInfo.
        private static List<ProjectorInfo> ScanReceivers()
        {
            List<ProjectorInfo> infos = new List<ProjectorInfo>();
            int count = Core.MppApiProjectorInfo.MppApi_GetProjectorInfoCount();
            for (int i = 0; i < count; i++)
            {
                Core.MppApiProjectorInfo.PROJECTOR_INFO infoDll = new Core.MppApiProjectorInfo.PROJECTOR_INFO();
                // An index whose fetch fails is skipped, so a list position can differ from the
                // engine index; ProjectorInfo keeps i for later calls such as pairing.
                if (Core.MppApiProjectorInfo.MppApi_GetProjectorInfo(i, ref infoDll))
                {
                    infos.Add(new ProjectorInfo(i, ref infoDll));
                }
            }
            return infos;
        }

        private static DongleInfo QueryDongle()
        {
            DongleInfo dongle = new DongleInfo();
            Core.MppApiProjectorInfo.DONGLE_INFO info = new Core.MppApiProjectorInfo.DONGLE_INFO();
            // Update receives both the call's result and the struct it filled; without dongle.ini
            // the test expects IsFindDevice false and an empty version.
            dongle.Update(Core.MppApiProjectorInfo.MppApi_GetDongleInfo(ref info), ref info);
            return dongle;
        }

        [Fact]
        public void Pairing_WritesTheChosenReceiverToTheDongle()
        {
            // Rows are tab-separated name, SSID, two flags and passphrase; the asserts below map
            // the third column to m_bSecurity (Room A 0 gives false, Room B 1 gives true) and the
            // fourth to m_bDefaultPassPhrase.
            world.Write("receivers.tsv", "Room A\tSSID-A\t0\t1\t\nRoom B\tSSID-B\t1\t0\tsecret\n");
            Assert.True(MppApi.Initialize((ref MppApi.CALLBACK_DLL_INFO info) => 0, new[] { "/start" }));
            Assert.Equal(0, Core.MppApiProjectorInfo.MppApi_NetworkInitialize());

            List<ProjectorInfo> infos = ScanReceivers();
            Assert.Equal(new[] { "Room A", "Room B" }, infos.ConvertAll(info => info.ProjectorName));
            Assert.Equal(new[] { "SSID-A", "SSID-B" }, infos.ConvertAll(info => info.Ssid));
            Assert.False(infos[0].infoDllData.m_bSecurity);
            Assert.True(infos[1].infoDllData.m_bSecurity);
            Assert.False(infos[1].infoDllData.m_bDefaultPassPhrase);

            // Pairs with Room B using passphrase "secret" and bandwidth 2, each of which must then
            // appear as its own line in dongle.ini.
            Assert.Equal(0, Core.MppApiProjectorInfo.MppApi_UpdatePairingInfo(infos[1].index, "secret", 2));
            string dongle = File.ReadAllText(Path.Combine(world.Folder, "dongle.ini"));
            Assert.Contains("ssid=SSID-B\n", dongle);
            Assert.Contains("passphrase=secret\n", dongle);
            Assert.Contains("bandwidth=2\n", dongle);

            world.Remove("dongle.ini");
            // With dongle.ini gone the same pairing must fail with CONNECT_OPEN_FAIL rather than
            // succeed.
            Assert.Equal((int)MppApi._e_RaccoonwifiRet.RACCOON_WIFI_RET_CONNECT_OPEN_FAIL, Core.MppApiProjectorInfo.MppApi_UpdatePairingInfo(infos[1].index, "secret", 2));
            // Shutdown runs in reverse of setup: network first, then the engine.
            Core.MppApiProjectorInfo.MppApi_NetworkUnInitialize();
            MppApi.UnInitialize();
        }

        [Fact]
        public void FirmwareUpdate_ReadsTheHeaderAndPutsItsVersionOnTheDongle()
        {
            string path = WriteFirmware("fw.bin", "DONGLE-X", "2.01");
            Core.MppApiProjectorInfo.RACCOON_FW_HEADER header = new Core.MppApiProjectorInfo.RACCOON_FW_HEADER();
            // The header fields come back as fixed byte arrays, read here as ASCII with their NUL
            // padding trimmed.
            Assert.Equal(0, Core.MppApiProjectorInfo.MppApi_FirmwareInfo(path, ref header));
            Assert.Equal("2.01", Encoding.ASCII.GetString(header.m_aryFwVer).TrimEnd('\0'));
            Assert.Equal("DONGLE-X", Encoding.ASCII.GetString(header.m_aryDeviceName).TrimEnd('\0'));

            Assert.Equal(0, Core.MppApiProjectorInfo.MppApi_UpdateFirmware(path));
            DongleInfo dongle = QueryDongle();
            Assert.True(dongle.IsFindDevice);
            // The version the dongle reports after the update is the one from the firmware header,
            // not the 1.00 the constructor wrote.
            Assert.Equal("2.01", dongle.DongleFwVersion);

            world.Remove("dongle.ini");
            dongle = QueryDongle();
            Assert.False(dongle.IsFindDevice);
            Assert.Equal("", dongle.DongleFwVersion);
        }

        [Fact]
        public void FirmwareInfo_RefusesAMissingOrShortFile()
        {
            Core.MppApiProjectorInfo.RACCOON_FW_HEADER header = new Core.MppApiProjectorInfo.RACCOON_FW_HEADER();
            Assert.Equal((int)MppApi._e_RaccoonwifiRet.RACCOON_WIFI_RET_FILE_OPEN_FAIL, Core.MppApiProjectorInfo.MppApi_FirmwareInfo(Path.Combine(world.Folder, "none.bin"), ref header));
            // "short" is 5 bytes, well under a 512-byte header, so an existing but truncated file
            // gives RET_FAIL while a missing one gives FILE_OPEN_FAIL.
            Assert.Equal((int)MppApi._e_RaccoonwifiRet.RACCOON_WIFI_RET_FAIL, Core.MppApiProjectorInfo.MppApi_FirmwareInfo(world.Write("short.bin", "short"), ref header));
        }

        [Fact]
        public void FileChoice_ReturnsTheChosenPathAndClearsItOnCancel()
        {
            string name = "default.bin";
            // The file= line in settings.ini supplies the path the dialog returns.
            world.Write("settings.ini", "file=/firmware/fw.bin\n");
            Assert.True(MppApi.MppApi_ShowFileDialog(MppApi.eShowFileDialogKind.eShowFileDialogKind_AddrBook, true, 4100, ref name));
            Assert.Equal("/firmware/fw.bin", name);

            world.Remove("settings.ini");
            // Without settings.ini the dialog reports cancel and also clears the passed-in name to
            // "".
            Assert.False(MppApi.MppApi_ShowFileDialog(MppApi.eShowFileDialogKind.eShowFileDialogKind_AddrBook, true, 4100, ref name));
            Assert.Equal("", name);
        }
    }

    public class ResultCodeTests
    {
        // SetMode's firmware_page3 handling tests -1..-18 before RET_FAILURE_DOWNLOAD, and its
        // pairing handling singles out two RaccoonwifiRet codes: each must keep a branch of its own.
        [Fact]
        public void ResultCodes_EachReachTheirOwnBranch()
        {
            int download = (int)MppApi._e_ProjectorRet.RET_FAILURE_DOWNLOAD;
            // If RET_FAILURE_DOWNLOAD were, say, -5, the -1..-18 test would catch it first and its
            // own branch would never run.
            Assert.False(download <= -1 && download >= -18);
            int[] raccoon = (int[])Enum.GetValues(typeof(MppApi._e_RaccoonwifiRet));
            // A HashSet drops repeated values, so the counts match only when no two members share
            // a value.
            Assert.Equal(raccoon.Length, new HashSet<int>(raccoon).Count);
            Assert.All(raccoon, ret => Assert.True(ret < -18 && ret != download));
        }
    }
}
