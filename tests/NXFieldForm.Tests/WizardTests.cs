/*
 * Drives the field wizard form end to end against simulated cameras and checks what it writes
 * back. Each test wraps its body in Wizard.Run and prepares a port with NewCameraPort. It plugs a
 * camera with Plug and may seed profiles with PutProfiles, then opens a Wizard and steers it by
 * control name through Click, TypeAddress and Find<T>, waiting on Page values. Results are checked
 * on screen, or by reopening through Restart(deviceId) and reading Profiles, and in the
 * group_names entry of the exe configuration. Every Wizard sits in a using block, so one form is
 * closed before the next opens in the same test.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using AlleFen.CameraControlLibrary;
using CommonLibrary;
using WTU_Field;
using WTU_Field.Properties;
using Xunit;

namespace NXFieldForm.Tests
{
    public class WizardTests
    {
        [Fact]
        public void StartConnectsAPairableCameraAndRejectsOthers()
        {
            Wizard.Run(() =>
            {
                // The camera is plugged before the Wizard is created, so the form must find it at
                // start instead of through a later plug event.
                Wizard.NewCameraPort();
                Wizard.Plug("1");
                using (Wizard wizard = new Wizard())
                {
                    // With the argument "1" the wizard goes on to the LAN type page; the second
                    // half of the test plugs "0" and expects the opposite outcome.
                    wizard.WaitFor(Page.SelectLanType);
                    Assert.Equal(Resources.TITLE_LAN_TYPE, wizard.Find<Label>("labelTitle").Text);

                    // a camera that is not among those found is not connected
                    bool rejected;
                    // Connect returns false for a device id that was never plugged; only the
                    // return value is asserted, not the rejected flag.
                    Assert.False(((ControlTask)wizard.Field("controlTask")).Connect("CAMGONE", out rejected));
                }

                Wizard.NewCameraPort();
                Wizard.Plug("0");
                using (Wizard wizard = new Wizard())
                {
                    Label error = wizard.Find<Label>("labelConnectError");
                    // The error label is shown asynchronously, so the test polls its visibility
                    // before reading the text and checking that the page stayed on Top.
                    wizard.WaitFor(() => error.Visible);
                    Assert.Equal(Resources.ERROR_MES_NOTSUPPORTED_CAMERA, error.Text);
                    Assert.Equal(Page.Top, wizard.Page);
                }
            });
        }

        [Fact]
        public void CameraPluggedInAfterTheStartConnectsAndUnpluggingReturnsToTheTop()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                // No camera is plugged yet, so the form has to start on Top and move on only when
                // the plug arrives while it is open.
                using (Wizard wizard = new Wizard())
                {
                    Assert.Equal(Page.Top, wizard.Page);
                    string deviceId = Wizard.Plug();
                    // currentDeviceId is compared with the id that Plug returned, which proves the
                    // wizard took that exact device before the page check.
                    wizard.WaitFor(() => deviceId.Equals(wizard.Field("currentDeviceId")));
                    wizard.WaitFor(Page.SelectLanType);

                    // Removing the device must bring the wizard back to Top with buttonBackToPage
                    // hidden.
                    Wizard.Unplug(deviceId);
                    wizard.WaitFor(Page.Top);
                    Assert.False(wizard.Find<Button>("buttonBackToPage").Visible);
                }
            });
        }

        [Fact]
        public void NewWiredProfileWithFixedIpIsWrittenToTheCamera()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                string deviceId = Wizard.Plug();
                // AtOperations with no button name takes the wired path; the wireless tests pass
                // buttonWireless instead.
                using (Wizard wizard = Wizard.AtOperations())
                {
                    wizard.Click("buttonNewProfile");
                    Assert.Equal(Page.IpSetting, wizard.Page);
                    wizard.Find<RadioButton>("radioButtonFixedIP").Checked = true;
                    wizard.TypeAddress("ipAddressBoxHost", "192.168.1.10");
                    wizard.TypeAddress("ipAddressBoxSubnet", "255.255.255.0");
                    wizard.Find<CheckBox>("checkBoxDefGateway").Checked = true;
                    wizard.TypeAddress("ipAddressBoxDefGw", "192.168.1.1");
                    wizard.Find<CheckBox>("checkBoxDnsServer").Checked = true;
                    wizard.TypeAddress("ipAddressBoxDns", "8.8.4.4");
                    wizard.Click("buttonIpSetting");
                    Assert.Equal(Page.GroupName, wizard.Page);
                    wizard.Find<ComboBox>("comboBoxGroupName").Text = "GRP1";
                    wizard.Click("buttonSetting");
                    wizard.WaitFor(Page.Finish);
                }

                // Restart reopens the wizard on the same deviceId, so Profiles are read back from
                // the camera instead of from the finished form.
                using (Wizard wizard = Wizard.Restart(deviceId))
                {
                    MSTRUCT_WS_PROFILE profile = wizard.Profiles.Single();
                    Assert.Equal("GRP1", profile.strProfileName);
                    Assert.Equal(1, profile.bInterface);
                    Assert.Equal(0xC0A8010Au, profile.dwIpAddress);
                    Assert.Equal(24, profile.bSubnetMaskLen);
                    Assert.Equal(0xC0A80101u, profile.dwGatewayIpAddr);
                    Assert.Equal(0x08080404u, profile.dwDnsIpAddr);
                    // This fixed-IP profile with gateway and DNS expects the bits 64 and 128
                    // together, while the wireless test, which types no address, expects 1.
                    Assert.Equal(64 | 128, profile.bTcpIpFlag);
                    Assert.Equal(1, profile.bCurrentMode);
                    MSTRUCT_WS_PAIR pair = (MSTRUCT_WS_PAIR)profile.pPairedDict.Single();
                    // The paired device id carries the ASCII bytes of the group name at offsets 2
                    // to 5; the remaining bytes are compared exactly as given.
                    Assert.Equal(new byte[] { 1, 0, (byte)'G', (byte)'R', (byte)'P', (byte)'1', 0, 0, 0, 0, 0x3c, 0xBE, 0xE1, 0, 0, 0 }, pair.byDeviceID);
                }

                // kept for the group-name list of the next start
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The new group name has to come first in the comma-separated group_names setting.
                Assert.Equal("GRP1", config.AppSettings.Settings["group_names"].Value.Split(',')[0]);

                // a profile the camera refuses is not reported as written: it got full meanwhile
                Wizard.NewCameraPort();
                deviceId = Wizard.Plug();
                // Eight profiles are seeded now, and a ninth is put only after the group-name page
                // is reached, so the camera becomes full just before buttonSetting is clicked.
                Wizard.PutProfiles(deviceId, Enumerable.Range(1, 8).Select(i => Wizard.Profile("P" + i)).ToArray());
                using (Wizard wizard = Wizard.AtOperations())
                {
                    wizard.Click("buttonNewProfile");
                    wizard.Click("buttonIpSetting");
                    wizard.Find<ComboBox>("comboBoxGroupName").Text = "REFUSED";
                    Wizard.PutProfiles(deviceId, Wizard.Profile("P9"));
                    wizard.Click("buttonSetting");
                    // The page is checked only once buttonSetting is enabled again, and the wizard
                    // must then still be on GroupName instead of Finish.
                    wizard.WaitFor(() => wizard.Find<Button>("buttonSetting").Enabled);
                    Assert.Equal(Page.GroupName, wizard.Page);
                }
                config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // A refused write must also leave group_names without the name that was typed.
                Assert.DoesNotContain("REFUSED", config.AppSettings.Settings["group_names"].Value.Split(','));
            });
        }

        [Fact]
        public void NewWirelessProfileIsWrittenToTheCamera()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                string deviceId = Wizard.Plug();
                using (Wizard wizard = Wizard.AtOperations("buttonWireless"))
                {
                    wizard.Click("buttonNewProfile");
                    Assert.Equal(Page.WirelessSetting, wizard.Page);
                    wizard.Find<TextBox>("textBoxSSID").Text = "Field_Net-1";
                    // A new wireless profile starts with WPA2-PSK and AES selected, and once
                    // stored these read back as auth 4 and encryption 4.
                    Assert.Equal("WPA2-PSK", wizard.Find<ComboBox>("comboBoxAuth").Text);
                    Assert.Equal("AES", wizard.Find<ComboBox>("comboBoxEncrypt").Text);
                    wizard.Find<TextBox>("textBoxEncryptKey").Text = "secret-key";
                    wizard.Click("buttonSetWireless");
                    Assert.Equal(Page.IpSetting, wizard.Page);
                    wizard.Click("buttonIpSetting");
                    wizard.Find<ComboBox>("comboBoxGroupName").Text = "AIR";
                    wizard.Click("buttonSetting");
                    wizard.WaitFor(Page.Finish);
                }

                using (Wizard wizard = Wizard.Restart(deviceId, "buttonWireless"))
                {
                    MSTRUCT_WS_PROFILE profile = wizard.Profiles.Single();
                    Assert.Equal("AIR", profile.strProfileName);
                    // The wireless path stores interface 3, where the wired test stores 1.
                    Assert.Equal(3, profile.bInterface);
                    Assert.Equal("Field_Net-1", profile.strWvSSID);
                    Assert.Equal(4, profile.bWvLanAuthType);
                    Assert.Equal(4, profile.bWvLanEncryptionMode);
                    Assert.Equal("secret-key", profile.strWvLanEncryptionKey);
                    Assert.Equal(1, profile.bTcpIpFlag);
                }
            });
        }

        [Fact]
        public void EditReplacesTheProfileAtItsIndex()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                string deviceId = Wizard.Plug();
                MSTRUCT_WS_PROFILE second = Wizard.Profile("SECOND");
                second.bTcpIpFlag = 0;
                second.dwIpAddress = 0x0A000009;
                // a profile of another kind first: it is not listed, and the list's positions are not the camera's indexes
                Wizard.PutProfiles(deviceId, Wizard.Profile("OTHER", 0), Wizard.Profile("FIRST"), second);
                using (Wizard wizard = Wizard.AtOperations())
                {
                    wizard.Click("buttonEditProfile");
                    Assert.Equal(Page.ListProfile, wizard.Page);
                    // The combo lists only FIRST and SECOND, so its index 1 picks SECOND, which
                    // sits at camera index 2 behind OTHER.
                    wizard.Find<ComboBox>("comboBoxProfile").SelectedIndex = 1;
                    wizard.Click("buttonSelectProfile");
                    Assert.Equal(Page.IpSetting, wizard.Page);
                    uint host = 0;
                    Assert.True(wizard.Find<RadioButton>("radioButtonFixedIP").Checked);
                    Assert.True(wizard.Find<IpAddressBox>("ipAddressBoxHost").GetIpAddressValue(ref host));
                    Assert.Equal(0x0A000009u, host);
                    wizard.TypeAddress("ipAddressBoxHost", "10.0.0.5");
                    wizard.TypeAddress("ipAddressBoxSubnet", "255.0.0.0");
                    wizard.Click("buttonIpSetting");
                    wizard.Find<ComboBox>("comboBoxGroupName").Text = "EDITED";
                    wizard.Click("buttonSetting");
                    wizard.WaitFor(Page.Finish);
                }

                using (Wizard wizard = Wizard.Restart(deviceId))
                {
                    var profiles = wizard.Profiles;
                    // The edit replaced the entry in place, so the order and the untouched OTHER
                    // and FIRST stay as seeded.
                    Assert.Equal(new[] { "OTHER", "FIRST", "EDITED" }, profiles.Select(p => p.strProfileName));
                    Assert.Equal(0x0A000005u, profiles[2].dwIpAddress);
                    Assert.Equal(8, profiles[2].bSubnetMaskLen);
                }
            });
        }

        [Fact]
        public void EditShowsTheWirelessSettingsOfTheProfile()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                string deviceId = Wizard.Plug();
                MSTRUCT_WS_PROFILE stored = Wizard.Profile("AIR");
                stored.strWvSSID = "Field";
                // Auth 2 and encryption 3 must show as WPA-PSK and TKIP, the other half of the
                // mapping that the wireless creation test checks.
                stored.bWvLanAuthType = 2;
                stored.bWvLanEncryptionMode = 3;
                stored.strWvLanEncryptionKey = "secret-key";
                Wizard.PutProfiles(deviceId, Wizard.Profile("OTHER", 0), stored);
                using (Wizard wizard = Wizard.AtOperations("buttonWireless"))
                {
                    wizard.Click("buttonEditProfile");
                    // No profile is chosen explicitly, so the default selection is AIR, the only
                    // listed entry because OTHER is of the other kind.
                    wizard.Click("buttonSelectProfile");
                    Assert.Equal(Page.WirelessSetting, wizard.Page);
                    Assert.Equal("Field", wizard.Find<TextBox>("textBoxSSID").Text);
                    Assert.Equal("WPA-PSK", wizard.Find<ComboBox>("comboBoxAuth").Text);
                    Assert.Equal("TKIP", wizard.Find<ComboBox>("comboBoxEncrypt").Text);
                    Assert.Equal("secret-key", wizard.Find<TextBox>("textBoxEncryptKey").Text);
                }
            });
        }

        [Fact]
        public void DeleteRemovesTheProfileAndReturnsToTheOperationsWhenNoneIsLeft()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                string deviceId = Wizard.Plug();
                Wizard.PutProfiles(deviceId, Wizard.Profile("OTHER", 0), Wizard.Profile("FIRST"), Wizard.Profile("SECOND"));
                using (Wizard wizard = Wizard.AtOperations())
                {
                    wizard.Click("buttonDeleteProfile");
                    Assert.Equal(Page.DeleteProfile, wizard.Page);
                    // With the default selection the first listed profile, FIRST, is deleted;
                    // OTHER is not listed and cannot be chosen.
                    wizard.ClickAndConfirm("buttonDelete");
                    wizard.WaitFor(() => wizard.Find<Button>("buttonDelete").Enabled);
                    // While a listed profile remains, the wizard stays on the delete page after
                    // the delete completes.
                    Assert.Equal(Page.DeleteProfile, wizard.Page);
                }

                using (Wizard wizard = Wizard.Restart(deviceId))
                {
                    Assert.Equal(new[] { "OTHER", "SECOND" }, wizard.Profiles.Select(p => p.strProfileName));
                    wizard.Click("buttonDeleteProfile");
                    wizard.ClickAndConfirm("buttonDelete");
                    // Deleting SECOND leaves only the unlisted OTHER, so the wizard goes back to
                    // SelectOp with buttonDeleteProfile disabled.
                    wizard.WaitFor(Page.SelectOp);
                    Assert.Equal("OTHER", wizard.Profiles.Single().strProfileName);
                    Assert.False(wizard.Find<Button>("buttonDeleteProfile").Enabled);
                }
            });
        }

        [Fact]
        public void OperationsPageFollowsTheCameraProfiles()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                string deviceId = Wizard.Plug();
                // Nine profiles count as full in these tests: buttonNewProfile is disabled and
                // label3 is shown, while editing stays possible.
                Wizard.PutProfiles(deviceId, Enumerable.Range(1, 9).Select(i => Wizard.Profile("P" + i)).ToArray());
                using (Wizard wizard = Wizard.AtOperations())
                {
                    Assert.False(wizard.Find<Button>("buttonNewProfile").Enabled);
                    Assert.True(wizard.Find<Label>("label3").Visible);
                    Assert.True(wizard.Find<Button>("buttonEditProfile").Enabled);
                }

                Wizard.NewCameraPort();
                deviceId = Wizard.Plug();
                // With only an unlisted profile, creating is allowed, but edit and delete have
                // nothing they can act on.
                Wizard.PutProfiles(deviceId, Wizard.Profile("OTHER", 0));
                using (Wizard wizard = Wizard.AtOperations())
                {
                    Assert.True(wizard.Find<Button>("buttonNewProfile").Enabled);
                    Assert.False(wizard.Find<Label>("label3").Visible);
                    Assert.False(wizard.Find<Button>("buttonEditProfile").Enabled);
                    Assert.False(wizard.Find<Button>("buttonDeleteProfile").Enabled);
                }
            });
        }
    }
}
