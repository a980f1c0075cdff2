/*
 * Drives each built user module as a SIMPL program would: it starts the module with
 * ModuleHost.Start against the test device, sets string inputs, pushes digital inputs, and reads
 * outputs back as strings. Most tests seed the device first, either through prog's s-prefixed
 * calls or ApplySource, and then check what a module shows. Others apply through a module and read
 * the result back through prog's info calls and callbacks. Every by-index test pushes the module's
 * info input first, so the rows it addresses are filled, and indexes in signal names such as "[2]"
 * count from 1.
 */
using Crestron.Logos.SplusObjects;
using proConvertAES67Lib;
using UserModule_PROCONVERTAES67_MATRIXINFO;
using UserModule_PROCONVERTAES67_NDIRECEIVERAPPLY;
using UserModule_PROCONVERTAES67_NDIRECEIVERFIND;
using UserModule_PROCONVERTAES67_NDIRECEIVERINFO;
using UserModule_PROCONVERTAES67_NDIRECEIVEROPTIONS;
using UserModule_PROCONVERTAES67_SINKAPPLY;
using UserModule_PROCONVERTAES67_SINKINFO;
using UserModule_PROCONVERTAES67_SOURCEAPPLY;
using UserModule_PROCONVERTAES67_SOURCEINFO;

/// <summary>Each job of the built user modules, driven through the host side as a SIMPL program drives it.</summary>
public class ModuleTests : DeviceTest
{
    [Fact]
    public void SourceApplyAppliesTheTypedSourceAndSourceInfoListsIt()
    {
        SplusHost apply = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SOURCEAPPLY>(device);
        apply.SetInput("UID_INPUT", "1");
        apply.SetInput("NAME_INPUT", "studio");
        apply.SetInput("ENABLE_INPUT", "1");
        apply.SetInput("DST_IP_INPUT", "239.1.1.1");
        apply.SetInput("DST_PORT_INPUT", "5004");
        apply.SetInput("TTL_INPUT", "16");
        // The push sends whatever the inputs hold at that moment, so every SetInput above has to
        // come first.
        apply.Push("SOURCE_APPLY");
        Assert.Equal("0", apply.GetOutput("STATUS"));

        // The serial number only matters for SOURCE_ADD, which names new sources after it; it is
        // passed here so each SOURCEINFO start looks the same.
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SOURCEINFO>(device, "A1B2");
        info.Push("SOURCE_INFO");
        // A count of 1 holds only if the device held no sources before this test.
        Assert.Equal("1", info.GetOutput("SOURCE_COUNT"));
        Assert.Equal("studio", info.GetOutput("NAME_OUTPUT[1]"));
        Assert.Equal("5004", info.GetOutput("DST_PORT_OUTPUT[1]"));
        Assert.Equal("16", info.GetOutput("TTL_OUTPUT[1]"));
        Assert.Equal("1", info.GetOutput("SOURCE_VISIBLE[1]"));
        // Rows past the current count are hidden, so row 2 reads 0 with one source.
        Assert.Equal("0", info.GetOutput("SOURCE_VISIBLE[2]"));
    }

    [Fact]
    public void SourceInfoSelectsDeletesAndTogglesByIndex()
    {
        ApplySource("1", "first");
        ApplySource("2", "second");
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SOURCEINFO>(device, "A1B2");
        info.Push("SOURCE_INFO");
        // Selecting by index copies that row into the select outputs and marks only that row
        // selected.
        info.Push("SOURCE_SELECT_BY_INDEX[2]");
        Assert.Equal("second", info.GetOutput("NAME_SELECT_OUTPUT"));
        Assert.Equal("1", info.GetOutput("SOURCE_SELECTED[2]"));
        Assert.Equal("1", info.GetOutput("ENABLE_SELECT_OUTPUT"));
        // ENABLE_INPUT toggles the selected source's enable, here from 1 to 0.
        info.Push("ENABLE_INPUT");
        Assert.Equal("0", info.GetOutput("ENABLE_SELECT_OUTPUT"));

        // Deleting row 1 removes "first", so "second" moves up to row 1 and row 2 becomes hidden.
        info.Push("SOURCE_DELETE_BY_INDEX[1]");
        Assert.Equal("0", info.GetOutput("STATUS"));
        Assert.Equal("1", info.GetOutput("SOURCE_COUNT"));
        Assert.Equal("second", info.GetOutput("NAME_OUTPUT[1]"));
        Assert.Equal("0", info.GetOutput("SOURCE_VISIBLE[2]"));
    }

    [Fact]
    public void SourceAddCreatesASourceNamedAfterTheSerialNumberAndSelectsIt()
    {
        ApplySource("1", "existing");
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SOURCEINFO>(device, "A1B2");
        info.Push("SOURCE_ADD");
        Assert.Equal("0", info.GetOutput("STATUS"));
        Assert.Equal("2", info.GetOutput("SOURCE_COUNT"));
        // With one existing source the new one is second, so it is named serial plus "_2": "A1B2"
        // gives "A1B2_2".
        Assert.Equal("A1B2_2", info.GetOutput("NAME_OUTPUT[2]"));
        Assert.StartsWith("239.", info.GetOutput("DST_IP_OUTPUT[2]"));
        // The added source is also selected, so the select outputs show it at once.
        Assert.Equal("A1B2_2", info.GetOutput("NAME_SELECT_OUTPUT"));
        Assert.Equal("1", info.GetOutput("SOURCE_SELECTED[2]"));
    }

    [Fact]
    public void SinkInfoListsSinksAndDiscoveredSourcesAndAddsAutoAndManual()
    {
        ApplySource("5", "announced");
        SplusHost sinks = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SINKINFO>(device);
        sinks.Push("SINK_INFO");
        // The sink module lists the device's sinks and its discovered sources separately; the
        // applied source appears only as a discovered source.
        Assert.Equal("0", sinks.GetOutput("SINK_COUNT"));
        Assert.Equal("1", sinks.GetOutput("SOURCE_COUNT"));
        Assert.Equal("announced", sinks.GetOutput("SINK_SOURCE_NAME_OUTPUT[1]"));

        sinks.Push("SINK_SOURCE_SELECT_BY_INDEX[1]");
        // Selecting a discovered source fills the select outputs with its destination address.
        Assert.Equal("239.1.2.5", sinks.GetOutput("SINK_SOURCE_DST_IP_SELECT_OUTPUT"));
        // SINK_ADD_AUTO builds a sink from the selected discovered source, so it takes that
        // source's name and is marked not manual.
        sinks.Push("SINK_ADD_AUTO");
        Assert.Equal("0", sinks.GetOutput("STATUS"));
        Assert.Equal("1", sinks.GetOutput("SINK_COUNT"));
        Assert.Equal("announced", sinks.GetOutput("NAME_OUTPUT[1]"));
        Assert.Equal("0", sinks.GetOutput("IS_MANUAL_OUTPUT[1]"));

        sinks.SetInput("SOURCE_NAME_INPUT", "typed");
        sinks.SetInput("SOURCE_DST_IP_INPUT", "239.7.7.7");
        // SINK_ADD_MANUAL takes the typed name and address instead of a discovered source, and the
        // new sink becomes the selected row.
        sinks.Push("SINK_ADD_MANUAL");
        Assert.Equal("2", sinks.GetOutput("SINK_COUNT"));
        Assert.Equal("typed", sinks.GetOutput("NAME_OUTPUT[2]"));
        Assert.Equal("1", sinks.GetOutput("IS_MANUAL_OUTPUT[2]"));
        // The second sink reports an index of 1, one less than its row number.
        Assert.Equal("1", sinks.GetOutput("SINK_IDX_OUTPUT[2]"));
        Assert.Equal("typed", sinks.GetOutput("NAME_SELECT_OUTPUT"));
        Assert.Equal("1", sinks.GetOutput("SINK_SELECTED[2]"));
    }

    [Fact]
    public void SinkInfoSelectsAndDeletesASinkByIndex()
    {
        // Seeds two sinks straight through prog; the last argument is what
        // MAX_BUFFER_SELECT_OUTPUT later shows for the selected sink (20).
        Assert.Equal(0, prog.sSinkApply("0", "zero", 1, "a", "10.0.0.5", "", "239.9.9.9", "5004", "0", "48000", "24", "2", "1", "0", 10, 20));
        Assert.Equal(0, prog.sSinkApply("1", "one", 1, "b", "10.0.0.5", "", "239.9.9.8", "5004", "0", "48000", "24", "2", "1", "0", 10, 20));
        SplusHost sinks = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SINKINFO>(device);
        sinks.Push("SINK_INFO");
        sinks.Push("SINK_SELECT_BY_INDEX[2]");
        Assert.Equal("one", sinks.GetOutput("NAME_SELECT_OUTPUT"));
        Assert.Equal("20", sinks.GetOutput("MAX_BUFFER_SELECT_OUTPUT"));
        // Deleting row 1 shifts "one" up to row 1 and hides row 2.
        sinks.Push("SINK_DELETE_BY_INDEX[1]");
        Assert.Equal("0", sinks.GetOutput("STATUS"));
        Assert.Equal("1", sinks.GetOutput("SINK_COUNT"));
        Assert.Equal("one", sinks.GetOutput("NAME_OUTPUT[1]"));
        Assert.Equal("0", sinks.GetOutput("SINK_VISIBLE[2]"));
    }

    [Fact]
    public void SinkApplyAppliesTheSelectedSink()
    {
        SplusHost apply = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SINKAPPLY>(device);
        // The apply module sends the select inputs as they stand, whatever the info module last
        // showed.
        apply.SetInput("SINK_IDX_SELECT_INPUT", "4");
        apply.SetInput("NAME_SELECT_INPUT", "monitor");
        apply.SetInput("SOURCE_DST_IP_SELECT_INPUT", "239.3.3.3");
        apply.SetInput("MAX_DELAY_SELECT_INPUT", "7");
        apply.SetInput("IS_MANUAL_SELECT_INPUT", "1");
        apply.Push("SINK_APPLY");
        Assert.Equal("0", apply.GetOutput("STATUS"));

        SinkInfoArg sinks = null;
        // sSinkInfo hands its result to this callback, so it must be set before the call; without
        // it sinks stays null.
        prog.SinkInfoCallBack = arg => sinks = arg;
        Assert.Equal(0, prog.sSinkInfo());
        // Index 0 is read because the applied sink is the only one.
        Assert.Equal("monitor", sinks.name[0]);
        Assert.Equal("239.3.3.3", sinks.sourceDstIp[0]);
        Assert.Equal(7, sinks.maxDelay[0]);
        Assert.Equal(1, sinks.isManual[0]);
    }

    [Fact]
    public void NdiReceiverApplyAppliesTheTypedReceiver()
    {
        SplusHost apply = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDIRECEIVERAPPLY>(device);
        // UID 3 is applied, yet the getters below read position 0: receivers are read back by
        // position, not by uid.
        apply.SetInput("UID_APPLY_INPUT", "3");
        apply.SetInput("ALIAS_APPLY_INPUT", "desk");
        apply.SetInput("NDI_NAME_APPLY_INPUT", "camera");
        apply.SetInput("BUFFER_DURATION_APPLY_INPUT", "80");
        apply.SetInput("HEADROOM_DB_APPLY_INPUT", "-12");
        apply.Push("NDI_RECEIVER_APPLY");
        Assert.Equal("0", apply.GetOutput("STATUS"));

        // The getters read the list this call fetched, so it must succeed before them.
        Assert.Equal(0, prog.sNdiReceiverInfo());
        Assert.Equal("desk", prog.sNdiReceiverGetAlias(0));
        Assert.Equal(80, prog.sNdiReceiverGetBufferDuration(0));
        Assert.Equal("-12", prog.sNdiReceiverGetHeadroomDb(0));
    }

    [Fact]
    public void NdiReceiverAddAppliesAFoundSourceOnlyOnceTheFindModuleSelectedIt()
    {
        // The selection is shared by every MainProg in the process, so this source has a name of its own.
        Assert.Equal(0, prog.sNdiSenderApply("1", 1, "find me", "", 0, 0, 0, 0, 1, "", "", 0, "", "", 0, 0));
        SplusHost add = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDIRECEIVERAPPLY>(device);
        // With IS_FIND set the add needs a source selected in the find module; without one the
        // push applies nothing.
        add.SetInput("IS_FIND_APPLY_INPUT", "1");
        add.SetInput("NDI_NAME_APPLY_INPUT", "find me");
        add.Push("NDI_RECEIVER_ADD");
        NdiReceiverInfoArg receivers = null;
        prog.NdiReceiverInfoCallBack = arg => receivers = arg;
        Assert.Equal(0, prog.sNdiReceiverInfo());
        // No receiver exists yet, which shows the first add was ignored.
        Assert.Equal(0, receivers.GetItemCount());

        SplusHost find = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDIRECEIVERFIND>(device);
        find.Push("NDI_RECEIVER_FIND");
        Assert.Equal("1", find.GetOutput("FIND_COUNT"));
        // Selecting in the find module sets the selection that the apply module's next add reads.
        find.Push("NDI_SOURCE_SELECT_BY_INDEX[1]");
        Assert.Equal("find me", find.GetOutput("NDI_NAME_OUTPUT"));
        Assert.Equal("1", find.GetOutput("NDI_SOURCE_SELECTED[1]"));

        // The same add pushed again now finds the selection and applies it.
        add.Push("NDI_RECEIVER_ADD");
        Assert.Equal("0", add.GetOutput("STATUS"));
        Assert.Equal(0, prog.sNdiReceiverInfo());
        // The first receiver applied gets uid "1".
        Assert.Equal("1", prog.sNdiReceiverGetUid(0));
        Assert.Equal("find me", prog.sNdiReceiverGetNdiName(0));
        Assert.Equal(1, prog.sNdiReceiverGetIsFind(0));
    }

    [Fact]
    public void ExampleRunsSeveralModulesInOneProgramSoTheFindSelectionReachesTheAdd()
    {
        // A name of its own keeps this selection apart from "find me" in the earlier test.
        Assert.Equal(0, prog.sNdiSenderApply("1", 1, "example source", "", 0, 0, 0, 0, 1, "", "", 0, "", "", 0, 0));
        // Each script line sets one "MODULE.SIGNAL=value"; NDI_RECEIVER_ADD goes to 0 between its
        // two pushes so the second =1 is a new rising edge, and only the second add, after the
        // find selection, applies alias "found".
        string input = string.Join("\n", "NDIRECEIVERAPPLY.IS_FIND_APPLY_INPUT=1", "NDIRECEIVERAPPLY.ALIAS_APPLY_INPUT=found",
            "NDIRECEIVERAPPLY.NDI_NAME_APPLY_INPUT=example source", "NDIRECEIVERAPPLY.NDI_RECEIVER_ADD=1", "NDIRECEIVERAPPLY.NDI_RECEIVER_ADD=0",
            "NDIRECEIVERFIND.NDI_RECEIVER_FIND=1", "NDIRECEIVERFIND.NDI_SOURCE_SELECT_BY_INDEX[1]=1",
            "NDIRECEIVERAPPLY.NDI_RECEIVER_ADD=1", "NDIRECEIVERINFO.NDI_RECEIVER_INFO=1");
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // The example program reads the script from standard input and writes its outputs to
        // standard output, so both are swapped for the run.
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        try
        {
            // The arguments name the modules to host in one program, plus HOSTIP; hosting them
            // together is what lets the find selection reach the add.
            object code = System.Reflection.Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { new[] { "NDIRECEIVERFIND", "NDIRECEIVERAPPLY", "NDIRECEIVERINFO", "HOSTIP=" + device.Address } });
            Assert.Equal(0, code);
        }
        finally
        {
            // Restoring standard output in finally keeps a failing run from leaving Console
            // writing into the StringWriter.
            Console.SetOut(console);
        }
        // The trailing newline keeps a line such as "...COUNT=10" from matching "...COUNT=1".
        Assert.Contains("NDIRECEIVERINFO.NDI_RECEIVER_COUNT=1" + Environment.NewLine, output.ToString());
        Assert.Contains("NDIRECEIVERINFO.ALIAS_OUTPUT[1]=found" + Environment.NewLine, output.ToString());
        Assert.Contains("NDIRECEIVERINFO.IS_FIND_OUTPUT[1]=1" + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void NdiReceiverAddWithoutFindAppliesUnderANewUid()
    {
        // Takes uid "1" so the module's add has to choose another.
        Assert.Equal(0, prog.sNdiReceiverApply("1", 1, 0, "taken", "x", "", 0, 60, "-20"));
        SplusHost add = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDIRECEIVERAPPLY>(device);
        add.SetInput("ALIAS_APPLY_INPUT", "typed");
        add.Push("NDI_RECEIVER_ADD");
        Assert.Equal("0", add.GetOutput("STATUS"));
        Assert.Equal(0, prog.sNdiReceiverInfo());
        // The add picks the next uid, "2", and the new receiver sits at position 1 behind the
        // seeded one.
        Assert.Equal("2", prog.sNdiReceiverGetUid(1));
        Assert.Equal("typed", prog.sNdiReceiverGetAlias(1));
    }

    [Fact]
    public void NdiReceiverOptionsAreSentAndShowInReceiverInfo()
    {
        SplusHost options = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDIRECEIVEROPTIONS>(device);
        options.SetInput("DISCOVERY_SERVER_INPUT", "10.0.0.1");
        options.SetInput("GROUP_INPUT", "studio");
        options.SetInput("EXTRA_IPS_INPUT", "10.0.0.8");
        // Discovery server, group and extra addresses are sent together by one push.
        options.Push("NDI_RECEIVER_OPTIONS");
        Assert.Equal("0", options.GetOutput("STATUS"));

        // A separate info module reads the options back from the device, so they were stored there
        // rather than only in the options module.
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDIRECEIVERINFO>(device);
        info.Push("NDI_RECEIVER_INFO");
        Assert.Equal("10.0.0.1", info.GetOutput("DISCOVERY_SERVER_OUTPUT"));
        Assert.Equal("studio", info.GetOutput("GROUP_OUTPUT"));
        Assert.Equal("10.0.0.8", info.GetOutput("EXTRA_IPS_OUTPUT"));
    }

    [Fact]
    public void NdiReceiverInfoListsFillsTheFormEnablesAndDeletesByIndex()
    {
        Assert.Equal(0, prog.sNdiReceiverApply("1", 1, 0, "first", "cam1", "", 1, 70, "-6"));
        Assert.Equal(0, prog.sNdiReceiverApply("2", 1, 0, "second", "cam2", "", 0, 60, "-20"));
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDIRECEIVERINFO>(device);
        info.Push("NDI_RECEIVER_INFO");
        Assert.Equal("2", info.GetOutput("NDI_RECEIVER_COUNT"));
        Assert.Equal("second", info.GetOutput("ALIAS_OUTPUT[2]"));
        Assert.Equal("1", info.GetOutput("NDI_RECEIVER_VISIBLE[2]"));

        // Applying by index fills the form outputs from that row; receiver 1 was seeded with
        // buffer 70 and EBU on.
        info.Push("NDI_RECEIVER_APPLY_BY_INDEX[1]");
        Assert.Equal("first", info.GetOutput("ALIAS_APPLY_OUTPUT"));
        Assert.Equal("70", info.GetOutput("BUFFER_DURATION_APPLY_OUTPUT"));
        Assert.Equal("1", info.GetOutput("EBU_OUTPUT"));
        // Pushing SMPTE switches the form from EBU to SMPTE, and the audio standard output then
        // reads 0.
        info.Push("SMPTE_INPUT");
        Assert.Equal("1", info.GetOutput("SMPTE_OUTPUT"));
        Assert.Equal("0", info.GetOutput("AUDIO_STANDARD_APPLY_OUTPUT"));

        // Receiver 2 was seeded enabled, so the toggle turns it off.
        info.Push("NDI_RECEIVER_ENABLE_BY_INDEX[2]");
        Assert.Equal("0", info.GetOutput("ENABLE_OUTPUT[2]"));
        // Deleting row 1 moves "second" to row 1 and hides row 2.
        info.Push("NDI_RECEIVER_DELETE_BY_INDEX[1]");
        Assert.Equal("1", info.GetOutput("NDI_RECEIVER_COUNT"));
        Assert.Equal("second", info.GetOutput("ALIAS_OUTPUT[1]"));
        Assert.Equal("0", info.GetOutput("NDI_RECEIVER_VISIBLE[2]"));
    }

    [Fact]
    public void NdiReceiverInfoAddFillsTheFormWithDefaults()
    {
        Assert.Equal(0, prog.sNdiReceiverApply("1", 1, 0, "first", "cam1", "", 1, 70, "-6"));
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_NDIRECEIVERINFO>(device);
        info.Push("NDI_RECEIVER_ADD_AUTO");
        // One receiver with uid 1 exists, so the form offers uid 2, with find on, headroom -20 and
        // SMPTE as defaults.
        Assert.Equal("2", info.GetOutput("UID_APPLY_OUTPUT"));
        Assert.Equal("1", info.GetOutput("IS_FIND_APPLY_OUTPUT"));
        Assert.Equal("-20", info.GetOutput("HEADROOM_DB_APPLY_OUTPUT"));
        Assert.Equal("1", info.GetOutput("SMPTE_OUTPUT"));
        // The manual add differs from the auto add by turning find off in the form.
        info.Push("NDI_RECEIVER_ADD_MANUAL");
        Assert.Equal("0", info.GetOutput("IS_FIND_APPLY_OUTPUT"));
    }

    [Fact]
    public void MatrixInfoShowsTheStreamsAndASettingTogglesItsCrosspoint()
    {
        ApplySource("1", "aes tx");
        SplusHost matrix = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_MATRIXINFO>(device);
        matrix.Push("MATRIX_INFO");
        Assert.Equal("22", matrix.GetOutput("MATRIX_COUNT"));
        Assert.Equal("46", matrix.GetOutput("MAX_RX_CHANNELS"));
        Assert.Equal("aes tx", matrix.GetOutput("AES67_TX_NAME[1]"));
        // Button 93 fits 46 buttons per row, as MAX_RX_CHANNELS reports: 93 - 1 = 92 = 2 × 46 + 0.
        Assert.Equal("1", matrix.GetOutput("ITEM_VISIBLE[93]"));

        // Button 93 is row 2 (0-based), column 0.
        matrix.Push("MATRIX_SETTING_BY_INDEX[93]");
        Assert.Equal("0", matrix.GetOutput("STATUS"));
        Assert.Equal("1", matrix.GetOutput("MIX_STATE[93]"));
        Assert.Equal("1", matrix.GetOutput("ITEM_SELECTED[93]"));
        MatrixInfoArg info = null;
        // The callback has four parameters; only the first, the matrix itself, is kept.
        prog.MatrixInfoCallBack = (matrixArg, uac, live, aes67) => info = matrixArg;
        Assert.Equal(0, prog.sMatrixInfo());
        // Row 2, column 0 of the device's matrix matches button 93 set above.
        Assert.Equal(1, info.items[2].mixState[0]);

        // A second push toggles the crosspoint off again.
        matrix.Push("MATRIX_SETTING_BY_INDEX[93]");
        Assert.Equal("0", matrix.GetOutput("ITEM_SELECTED[93]"));
        // A third push sets it once more, so MATRIX_CLEAR has a set crosspoint to clear.
        matrix.Push("MATRIX_SETTING_BY_INDEX[93]");
        matrix.Push("MATRIX_CLEAR");
        Assert.Equal("0", matrix.GetOutput("MIX_STATE[93]"));
        Assert.Equal("0", matrix.GetOutput("ITEM_SELECTED[93]"));
    }

    [Fact]
    public void APushWhileTheDeviceDoesNotAnswerGivesStatus55AndHidesTheRows()
    {
        ApplySource("1", "shown");
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SOURCEINFO>(device, "A1B2");
        info.Push("SOURCE_INFO");
        Assert.Equal("1", info.GetOutput("SOURCE_VISIBLE[1]"));
        // After the device is disposed, the next push gets no answer.
        device.Dispose();
        info.Push("SOURCE_INFO");
        Assert.Equal("55", info.GetOutput("STATUS"));
        // A failed info push hides the rows it showed before.
        Assert.Equal("0", info.GetOutput("SOURCE_VISIBLE[1]"));
    }

    [Fact]
    public void AByIndexPushBeyondTheListFails()
    {
        ApplySource("1", "only");
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SOURCEINFO>(device, "A1B2");
        info.Push("SOURCE_INFO");
        // Only one source exists, so index 3 fails with status 55 and leaves the select name
        // empty.
        info.Push("SOURCE_SELECT_BY_INDEX[3]");
        Assert.Equal("55", info.GetOutput("STATUS"));
        Assert.Equal("", info.GetOutput("NAME_SELECT_OUTPUT"));
        info.Push("SOURCE_DELETE_BY_INDEX[3]");
        Assert.Equal("55", info.GetOutput("STATUS"));
        // The failed delete leaves the list unchanged.
        Assert.Equal("1", info.GetOutput("SOURCE_COUNT"));
    }
}
