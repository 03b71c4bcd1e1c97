/*
 * Works the adapter-related menu items of a started widget as a user would. WidgetTest's helpers
 * click menu items, pick out the single open form of a type, find controls by name, close message
 * boxes and read values back from the settings file.
 */
using InternetSpeed.Core;
using NUnit.Framework;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace InternetSpeed.Tests
{
    public class AdapterTests : WidgetTest
    {
        [Test]
        public void AdapterPickedIsMeasuredAndSaved()
        {
            ClickMenu("Adapters(NIC) Setting");
            frmAdapters adapters = OpenForm<frmAdapters>();
            // With no adapter chosen, Select raises exactly one alert and nothing else; Answering
            // closes it and returns its text.
            CollectionAssert.AreEqual(new[] { "Please select an adapter first." }, Answering(DialogResult.OK, () => Click(adapters, "btnSelect")));

            ListBox list = Find<ListBox>(adapters, "lstAdapters");
            // Picks the last listed adapter. The test then requires that very object as the
            // widget's interface, its name saved, and manual selection saved as True.
            list.SelectedIndex = list.Items.Count - 1;
            var chosen = (NetworkInterface)list.SelectedItem;
            Click(adapters, "btnSelect");
            Assert.AreSame(chosen, Main._NetworkInterface);
            Assert.AreEqual(chosen.Name, Setting("NICName"));
            Assert.AreEqual("True", Setting("IsNICManuallySelect"));
        }

        [Test]
        public void AutoSelectNicTogglesAutomaticChoice()
        {
            // From fresh defaults the first toggle turns manual selection on and opens the adapter
            // window, which is closed here.
            ClickMenu("Auto Select NIC");
            Assert.AreEqual("True", Setting("IsNICManuallySelect"));
            OpenForm<frmAdapters>().Close();

            // Loopback is set first, so that switching back to automatic shows up as a change to
            // whatever adapter NICInfo reports as connected.
            Main._NetworkInterface = Loopback;
            ClickMenu("Auto Select NIC");
            Assert.AreEqual("False", Setting("IsNICManuallySelect"));
            Assert.AreEqual(new NICInfo().GetInternetConnectedNIC().Name, Main._NetworkInterface.Name);
        }

        [Test]
        public void ConnectionInfoShowsConnectedAdapterAndPublicAddress()
        {
            Main._NetworkInterface = Loopback;
            ClickMenu("Connection Info");
            frmNetworkInfo info = OpenForm<frmNetworkInfo>();
            Label publicIP = Find<Label>(info, "lblPublicIP");
            // The internet stand-in answers with the caller's own address.
            Assert.IsTrue(Pump(() => publicIP.Text.EndsWith("127.0.0.1"), 5), publicIP.Text);
            // The details must name the loopback adapter set above, not one chosen automatically.
            StringAssert.Contains("Network Interface Name:      " + Loopback.Name, Find<Label>(info, "lblDetails").Text);
        }

        [Test]
        public void NetworkPropertiesShowAdapterInUse()
        {
            Main._NetworkInterface = Loopback;
            ClickMenu("Network Properties");
            string properties = Find<Label>(OpenForm<frmNetworkProperties>(), "lblProperties").Text;
            StringAssert.Contains("Network Interface Name:      " + Loopback.Name, properties);
            StringAssert.Contains("IPv4 Address:      127.0.0.1", properties);
            StringAssert.Contains("Type:      Loopback", properties);
        }

        [Test]
        public void DataUsagesStatWindowWorksThoughItsMenuItemIsDisabled()
        {
            // The menu item is disabled, so the window is built directly; showing it must set the
            // main form's flag and closing must clear it.
            Assert.IsFalse(MenuItem("Data Usages Stat").Enabled);
            Main._NetworkInterface = Loopback;
            var usages = new frmDataUsagesStat(Main);
            usages.Show();
            Assert.IsTrue(Main.IsDataUsagesStatOpened);
            StringAssert.Contains("Downloaded:", Find<Label>(usages, "lblUsages").Text);
            usages.Close();
            Assert.IsFalse(Main.IsDataUsagesStatOpened);
        }
    }
}
