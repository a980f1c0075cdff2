using Crestron.Logos.SplusObjects;
using UserModule_PROCONVERTAES67_NDISENDERAPPLY;
using UserModule_PROCONVERTAES67_NDISENDERINFO;

/// <summary>The NDI sender modules 004 and 010, driven through the host side against the device stand-in.</summary>
public class NdiSenderModuleTests : DeviceTest
{
    /// <summary>
    /// Seeds a sender straight through the library with fixed settings, varying only the uid, the
    /// name and the last argument, enableLogo; a non-zero return fails the test.
    /// </summary>
    private void ApplySender(string uid, string name, ushort enableLogo)
    {
        Assert.Equal(0, prog.sNdiSenderApply(uid, 1, name, "public", 1, 1, 3, 0, 1, "239.255.0.0", "255.255.0.0", 0, "", "", 0, enableLogo));
    }

    [Fact]
    public void SenderApplyWithEnableLogoShowsInTheInfoRows()
    {
        SplusHost apply = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDISENDERAPPLY>(device);
        apply.SetInput("UID_APPLY_INPUT", "1");
        apply.SetInput("NDI_NAME_APPLY_INPUT", "stage");
        apply.SetInput("ENABLE_APPLY_INPUT", "1");
        apply.SetInput("MODE_APPLY_INPUT", "2");
        apply.SetInput("ENABLE_LOGO_APPLY_INPUT", "1");
        apply.Push("NDI_SENDER_APPLY");
        Assert.Equal("0", apply.GetOutput("STATUS"));

        // The second argument is carried into the default name: it shows up as "A1B2_2" in
        // NDI_NAME_APPLY_OUTPUT.
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDISENDERINFO>(device, "A1B2");
        info.Push("NDI_SENDER_INFO");
        Assert.Equal("1", info.GetOutput("NDI_SENDER_COUNT"));
        Assert.Equal("stage", info.GetOutput("NDI_NAME_OUTPUT[1]"));
        Assert.Equal("2", info.GetOutput("MODE_OUTPUT[1]"));
        Assert.Equal("1", info.GetOutput("ENABLE_LOGO_OUTPUT[1]"));
        // With one sender applied, row 1 is visible and row 2 stays hidden.
        Assert.Equal("1", info.GetOutput("NDI_SENDER_VISIBLE[1]"));
        Assert.Equal("0", info.GetOutput("NDI_SENDER_VISIBLE[2]"));
    }

    [Fact]
    public void SenderAddAppliesUnderANewUid()
    {
        ApplySender("1", "taken", 0);
        // No UID input is set here, so ADD picks the uid itself; with uid 1 taken, it picks "2".
        SplusHost apply = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDISENDERAPPLY>(device);
        apply.SetInput("NDI_NAME_APPLY_INPUT", "added");
        apply.Push("NDI_SENDER_ADD");
        Assert.Equal("0", apply.GetOutput("STATUS"));
        // sNdiSenderInfo reloads the library's list; row 1 of that list then reads uid "2" named
        // "added".
        Assert.Equal(0, prog.sNdiSenderInfo());
        Assert.Equal("2", prog.sNdiSenderGetUid(1));
        Assert.Equal("added", prog.sNdiSenderGetNdiName(1));
    }

    [Fact]
    public void SenderInfoAddFillsTheFormWithDefaultsAndTheToggleInputsChangeIt()
    {
        ApplySender("1", "taken", 0);
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDISENDERINFO>(device, "A1B2");
        info.Push("NDI_SENDER_ADD");
        // Default form: uid 1 is taken, so it gets 2, and the name is "A1B2" + "_" + "2".
        Assert.Equal("2", info.GetOutput("UID_APPLY_OUTPUT"));
        Assert.Equal("A1B2_2", info.GetOutput("NDI_NAME_APPLY_OUTPUT"));
        Assert.Equal("3", info.GetOutput("MODE_APPLY_OUTPUT"));
        Assert.Equal("1", info.GetOutput("TCP_UNI_CONNECTION_OUTPUT"));

        // Only a change is asserted, so the test holds whichever default logo value the form
        // starts with.
        string logo = info.GetOutput("ENABLE_LOGO_APPLY_OUTPUT");
        info.Push("ENABLE_LOGO_INPUT");
        Assert.NotEqual(logo, info.GetOutput("ENABLE_LOGO_APPLY_OUTPUT"));
        // UDP_MULTICAST_INPUT turns mode 3 into 1 and the TCP unicast flag 1 into 0.
        info.Push("UDP_MULTICAST_INPUT");
        Assert.Equal("1", info.GetOutput("MODE_APPLY_OUTPUT"));
        Assert.Equal("0", info.GetOutput("TCP_UNI_CONNECTION_OUTPUT"));
    }

    [Fact]
    public void SenderInfoFillsTheFormFromARowAndEnablesAndDeletesByIndex()
    {
        ApplySender("1", "first", 1);
        ApplySender("2", "second", 0);
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDISENDERINFO>(device, "A1B2");
        info.Push("NDI_SENDER_INFO");
        info.Push("NDI_SENDER_APPLY_BY_INDEX[1]");
        Assert.Equal("first", info.GetOutput("NDI_NAME_APPLY_OUTPUT"));
        Assert.Equal("1", info.GetOutput("ENABLE_LOGO_APPLY_OUTPUT"));

        // Only the enable field flips to 0; the logo of row 1 stays 1.
        info.Push("NDI_SENDER_ENABLE_BY_INDEX[1]");
        Assert.Equal("0", info.GetOutput("ENABLE_OUTPUT[1]"));
        Assert.Equal("1", info.GetOutput("ENABLE_LOGO_OUTPUT[1]"));
        // Deleting row 1 moves "second" up into row 1, and row 2 is hidden.
        info.Push("NDI_SENDER_DELETE_BY_INDEX[1]");
        Assert.Equal("1", info.GetOutput("NDI_SENDER_COUNT"));
        Assert.Equal("second", info.GetOutput("NDI_NAME_OUTPUT[1]"));
        Assert.Equal("0", info.GetOutput("NDI_SENDER_VISIBLE[2]"));
    }
}
