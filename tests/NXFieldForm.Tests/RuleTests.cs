/*
 * Checks MainForm's input rules and page flow through the Wizard helper, with each test run on the
 * shared UI thread via Wizard.Run. Rejects puts each bad value into one field and clicks the
 * button that would move on. The page must stay the same, and the named error provider must show
 * the expected message. Steps clicks through buttons and waits for each expected page. The form
 * tests start from a fresh camera port with one plugged camera, and the IpAddressBox test uses the
 * control on its own.
 */
using System.Linq;
using System.Windows.Forms;
using CommonLibrary;
using WTU_Field.Properties;
using Xunit;

namespace NXFieldForm.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// The cases overwrite the same field in turn, and the page is read right after each click.
        /// The caller must already have put valid values in the other fields, so that only this
        /// field's error can hold the page.
        /// </summary>
        private static void Rejects(Wizard wizard, string button, Page page, string provider, Control field, params (string text, string error)[] cases)
        {
            foreach (var c in cases)
            {
                field.Text = c.text;
                wizard.Click(button);
                Assert.Equal(page, wizard.Page);
                Assert.Equal(c.error, wizard.Error(provider, field.Name));
            }
        }

        /// <summary>
        /// WaitFor pumps the message loop while it polls, so a page change that happens through
        /// queued messages after the click is still seen.
        /// </summary>
        private static void Steps(Wizard wizard, params (string button, Page page)[] steps)
        {
            foreach (var step in steps)
            {
                wizard.Click(step.button);
                wizard.WaitFor(step.page);
            }
        }

        [Fact]
        public void WirelessSettingChecksSsidAndKey()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                Wizard.Plug();
                using (Wizard wizard = Wizard.AtOperations("buttonWireless"))
                {
                    wizard.Click("buttonNewProfile");
                    TextBox ssid = wizard.Find<TextBox>("textBoxSSID");
                    TextBox key = wizard.Find<TextBox>("textBoxEncryptKey");

                    // The key is made valid first so that only the SSID cases can stop the click.
                    key.Text = "secret-key";
                    Rejects(wizard, "buttonSetWireless", Page.WirelessSetting, "errorProvider2", ssid,
                        ("", Resources.ERROR_MES_SSID_1),
                        (new string('a', 33), Resources.ERROR_MES_SSID_2),
                        ("my net", Resources.ERROR_MES_SSID_3));

                    ssid.Text = "Field";
                    // The key cases are an empty key, a key in half-width katakana rather than
                    // ASCII, and a five-character ASCII key that must be refused for its length
                    // under AES or TKIP.
                    Rejects(wizard, "buttonSetWireless", Page.WirelessSetting, "errorProvider3", key,
                        ("", Resources.ERROR_MES_PASSWORD_1),
                        ("ｷｰｷｰｷｰｷｰｷｰ", Resources.ERROR_MES_NOT_ASCII),
                        ("short", Resources.ERROR_MES_AES_TKIP_LENGTH));

                    // Open without encryption takes no key
                    wizard.Find<ComboBox>("comboBoxAuth").SelectedIndex = 0;
                    // With the first authentication entry selected, the key box is disabled, and
                    // the SSID set above is enough to reach the IP page.
                    Assert.False(key.Enabled);
                    wizard.Click("buttonSetWireless");
                    Assert.Equal(Page.IpSetting, wizard.Page);
                }
            });
        }

        [Fact]
        public void GroupNameIsGivenShortAndAscii()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                string deviceId = Wizard.Plug();
                using (Wizard wizard = Wizard.AtOperations())
                {
                    // The IP page is passed with its defaults untouched. The group-name cases are
                    // then spaces only, nine characters, and half-width katakana.
                    wizard.Click("buttonNewProfile");
                    wizard.Click("buttonIpSetting");
                    Rejects(wizard, "buttonSetting", Page.GroupName, "errorProvider1", wizard.Find<ComboBox>("comboBoxGroupName"),
                        ("  ", Resources.ERROR_MES_GROUP_NAME_1),
                        ("NINECHARS", Resources.ERROR_MES_GROUP_NAME_2),
                        ("ｸﾞﾙｰﾌﾟ", Resources.ERROR_MES_GROUP_NAME_3));
                }
                // A separate session, opened after the form is closed, shows that no refused group
                // name left a profile on the camera.
                Assert.Empty(Wizard.CameraProfiles(deviceId));
            });
        }

        [Fact]
        public void IpAddressBoxTakesFourPartsAndContiguousMasks()
        {
            Wizard.Run(() =>
            {
                using (IpAddressBox box = new IpAddressBox())
                {
                    TextBox[] fields = box.Controls.OfType<TextBox>().ToArray();
                    uint value = 0;
                    // 0xC0A8010A is read high byte first: C0 is 192, A8 is 168, 01 is 1 and 0A is
                    // 10.
                    box.SetIpAddressValue(0xC0A8010A);
                    Assert.Equal(new[] { "192", "168", "1", "10" }, fields.Select(f => f.Text));
                    Assert.True(box.GetIpAddressValue(ref value));
                    Assert.Equal(0xC0A8010Au, value);

                    // 300 is above the octet range, "1a" is not a number and an empty field is
                    // missing; any one of them makes both the check and the read fail.
                    foreach (string bad in new[] { "300", "1a", "" })
                    {
                        fields[3].Text = bad;
                        Assert.False(box.checkIPAddress());
                        Assert.False(box.GetIpAddressValue(ref value));
                    }
                    box.clear();
                    Assert.True(fields.All(f => f.Text == ""));

                    // A prefix of 20 fills the first two octets with 255 and sets the top four
                    // bits of the third, 11110000, which is 240.
                    box.SetSubnetmask(20);
                    Assert.Equal(new[] { "255", "255", "240", "0" }, fields.Select(f => f.Text));
                    Assert.True(box.GetSubnetmaskLength(ref value));
                    Assert.Equal(20u, value);
                    box.SetSubnetmask(0);
                    Assert.True(box.GetSubnetmaskLength(ref value));
                    Assert.Equal(0u, value);

                    // With 0 in the second octet and 255 in the third, the one bits do not run
                    // unbroken from the top. All four octets stay valid, yet the mask has no
                    // prefix length.
                    fields[1].Text = "0";
                    fields[2].Text = "255";
                    Assert.True(box.checkIPAddress());
                    Assert.False(box.GetSubnetmaskLength(ref value));
                }
            });
        }

        [Fact]
        public void SubnetMaskDefaultsToTheClassOfTheHostAddress()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                Wizard.Plug();
                using (Wizard wizard = Wizard.AtOperations())
                {
                    wizard.Click("buttonNewProfile");
                    wizard.Find<RadioButton>("radioButtonFixedIP").Checked = true;
                    IpAddressBox host = wizard.Find<IpAddressBox>("ipAddressBoxHost");
                    IpAddressBox subnet = wizard.Find<IpAddressBox>("ipAddressBoxSubnet");
                    uint length = 0;
                    // Each host address is paired with the mask length of its address class: 10.x
                    // gives 8, 172.16.x gives 16 and 192.168.x gives 24.
                    foreach (var c in new[] { ("10.1.2.3", 8u), ("172.16.0.1", 16u), ("192.168.1.10", 24u) })
                    {
                        // The subnet mask is reset to 0 before the subnet box is entered, so the
                        // length read back can only come from the default that entering the box
                        // fills in.
                        host.Controls[0].Select();
                        wizard.TypeAddress("ipAddressBoxHost", c.Item1);
                        subnet.SetSubnetmask(0);
                        subnet.Controls[0].Select();
                        Assert.True(subnet.GetSubnetmaskLength(ref length));
                        Assert.Equal(c.Item2, length);
                    }

                    // a mask given is kept, and no host address gives no default
                    host.Controls[0].Select();
                    // The mask left over from the 192.168 case is 24. Typing a class A host
                    // afterwards must not replace it with 8.
                    wizard.TypeAddress("ipAddressBoxHost", "10.1.2.3");
                    subnet.Controls[0].Select();
                    Assert.True(subnet.GetSubnetmaskLength(ref length));
                    Assert.Equal(24u, length);

                    host.Controls[0].Select();
                    // With both boxes empty, entering the subnet box fills in nothing, so the
                    // subnet address stays invalid.
                    host.clear();
                    subnet.clear();
                    subnet.Controls[0].Select();
                    Assert.False(subnet.checkIPAddress());
                }
            });
        }

        [Fact]
        public void BackReturnsToThePreviousPage()
        {
            Wizard.Run(() =>
            {
                Wizard.NewCameraPort();
                string deviceId = Wizard.Plug();
                // One stored profile gives the edit path something to list and select.
                Wizard.PutProfiles(deviceId, Wizard.Profile("FIRST"));
                using (Wizard wizard = Wizard.AtOperations())
                {
                    const string back = "buttonBackToPage";
                    Steps(wizard,
                        // wired: new, edit, delete
                        ("buttonNewProfile", Page.IpSetting), (back, Page.SelectOp),
                        ("buttonNewProfile", Page.IpSetting), ("buttonIpSetting", Page.GroupName), (back, Page.IpSetting), (back, Page.SelectOp),
                        ("buttonEditProfile", Page.ListProfile), (back, Page.SelectOp),
                        ("buttonEditProfile", Page.ListProfile), ("buttonSelectProfile", Page.IpSetting), (back, Page.ListProfile), (back, Page.SelectOp),
                        ("buttonDeleteProfile", Page.DeleteProfile), (back, Page.SelectOp),
                        (back, Page.SelectLanType),
                        // wireless: new, edit
                        ("buttonWireless", Page.SelectOp),
                        ("buttonNewProfile", Page.WirelessSetting), (back, Page.SelectOp),
                        ("buttonEditProfile", Page.ListProfile), ("buttonSelectProfile", Page.WirelessSetting), (back, Page.ListProfile), (back, Page.SelectOp),
                        ("buttonNewProfile", Page.WirelessSetting));
                    // A valid SSID and key take the wireless page on to the IP page. From there,
                    // back must return to the wireless page, not the operations page.
                    wizard.Find<TextBox>("textBoxSSID").Text = "Field";
                    wizard.Find<TextBox>("textBoxEncryptKey").Text = "secret-key";
                    Steps(wizard, ("buttonSetWireless", Page.IpSetting), (back, Page.WirelessSetting));
                }
            });
        }
    }
}
