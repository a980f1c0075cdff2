using Crestron.Logos.SplusObjects;
using proConvertAES67Lib;
using UserModule_PROCONVERTAES67_USERS;

/// <summary>User management through module 002, driven through the host side against the device stand-in.</summary>
public class UsersModuleTests : DeviceTest
{
    private SplusHost StartUsers()
    {
        SplusHost users = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_USERS>(device);
        // The module runs on prog's session by taking its cookie as input.
        users.SetInput("COOKIE", prog.sGetApiCookie().ToString());
        return users;
    }

    private MainProg LoginAs(string username, string password)
    {
        // Builds the MainProg without logging in, so callers can check the status sLogin returns.
        return new MainProg { pHostIp = device.Address, pUsername = username, pPassword = password };
    }

    [Fact]
    public void GetUsersListsTheAccountsAndShowsTheirRows()
    {
        SplusHost users = StartUsers();
        users.Push("GET_USERS");
        Assert.Equal("0", users.GetOutput("STATUS"));
        Assert.Equal("1", users.GetOutput("USER_COUNT"));
        Assert.Equal(TestDevice.User, users.GetOutput("USER_NAME[1]"));
        Assert.Equal("admin", users.GetOutput("USER_GROUP[1]"));
        Assert.Equal("1", users.GetOutput("USER_VISIBLE[1]"));
        Assert.Equal("0", users.GetOutput("USER_VISIBLE[2]"));
    }

    [Fact]
    public void AUserAddedThroughTheModuleShowsInItsRowAndLogsIn()
    {
        SplusHost users = StartUsers();
        users.SetInput("USERNAME", "operator");
        users.SetInput("PASSWORD", "op-pass");
        // A user added without a group setting shows as group "user" in row 2.
        users.Push("ADD_USER");
        Assert.Equal("0", users.GetOutput("STATUS"));
        Assert.Equal("operator", users.GetOutput("USER_NAME[2]"));
        Assert.Equal("user", users.GetOutput("USER_GROUP[2]"));
        Assert.Equal("1", users.GetOutput("USER_VISIBLE[2]"));
        Assert.Equal(0, LoginAs("operator", "op-pass").sLogin());
    }

    [Fact]
    public void DelUserAndDelUserByIndexTakeTheUserAway()
    {
        Assert.Equal(0, prog.sUserAdd("first", "a"));
        Assert.Equal(0, prog.sUserAdd("second", "b"));
        SplusHost users = StartUsers();
        users.SetInput("USERNAME", "first");
        users.Push("DEL_USER");
        Assert.Equal("0", users.GetOutput("STATUS"));
        // Deleting "first" by name moves "second" up from row 3 into row 2, and row 3 is hidden.
        Assert.Equal("second", users.GetOutput("USER_NAME[2]"));
        Assert.Equal("0", users.GetOutput("USER_VISIBLE[3]"));

        users.Push("DEL_USER_BY_INDEX[2]");
        Assert.Equal("0", users.GetOutput("STATUS"));
        // The deleted row is cleared to an empty name and hidden, and the account can no longer
        // log in.
        Assert.Equal("", users.GetOutput("USER_NAME[2]"));
        Assert.Equal("0", users.GetOutput("USER_VISIBLE[2]"));
        Assert.Equal((int)mwStatusEnum.MW_STATUS_AUTH_FAILED, LoginAs("second", "b").sLogin());
    }

    [Fact]
    public void ChangePasswordChangesTheLoggedInUsersPassword()
    {
        SplusHost users = StartUsers();
        users.SetInput("PASSWORD", "wrong");
        users.SetInput("NEW_PASSWORD", "renewed");
        users.Push("CHANGE_PASSWORD");
        // A wrong current password puts MW_STATUS_AUTH_FAILED into STATUS as a decimal string and
        // leaves the password as it was.
        Assert.Equal(((int)mwStatusEnum.MW_STATUS_AUTH_FAILED).ToString(), users.GetOutput("STATUS"));

        users.SetInput("PASSWORD", TestDevice.Password);
        users.Push("CHANGE_PASSWORD");
        Assert.Equal("0", users.GetOutput("STATUS"));
        Assert.Equal(0, LoginAs(TestDevice.User, "renewed").sLogin());
    }

    [Fact]
    public void SetPasswordByIndexSetsThatUsersPassword()
    {
        Assert.Equal(0, prog.sUserAdd("guest", "old"));
        SplusHost users = StartUsers();
        // GET_USERS fills the rows first, so index 2 refers to "guest".
        users.Push("GET_USERS");
        users.SetInput("PASSWORD", "new");
        users.Push("SET_PASSWORD_BY_INDEX[2]");
        Assert.Equal("0", users.GetOutput("STATUS"));
        Assert.Equal(0, LoginAs("guest", "new").sLogin());
        Assert.Equal((int)mwStatusEnum.MW_STATUS_AUTH_FAILED, LoginAs("guest", "old").sLogin());
    }

    [Fact]
    public void ByIndexCallsBeyondTheUserListFail()
    {
        // Index 0 fails with 55 before sGetUsers has run. After sGetUsers lists the single
        // account, index 1 and index -1 fail too. So prog's indexes start at 0 and reach only as
        // far as the fetched list, unlike the module's rows, which start at 1.
        Assert.Equal(55, prog.sDelUserByIndex(0));
        Assert.Equal(0, prog.sGetUsers());
        Assert.Equal(55, prog.sSetPasswordByIndex(1, "x"));
        Assert.Equal(55, prog.sDelUserByIndex(-1));
    }
}
