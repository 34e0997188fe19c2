using UnityEngine;

/// <summary>
/// The log-in details kept on the device (PlayerPrefs): the account and password last used, how
/// the player logged in, and whether a log-in has been tried on this device yet.
/// </summary>
public static class LoginIDManager
{
    private const string AccountKey = "LoginAccount";
    private const string PasswordKey = "LoginPassword";
    private const string LoginTypeKey = "LoginType";
    private const string FirstLoginKey = "FirstLoginState";

    public static string GetAccount()
    {
        return PlayerPrefs.GetString(AccountKey, string.Empty);
    }

    public static void SetAccount(string account)
    {
        PlayerPrefs.SetString(AccountKey, account);
    }

    public static string GetPassword()
    {
        return PlayerPrefs.GetString(PasswordKey, string.Empty);
    }

    public static void SetPassword(string password)
    {
        PlayerPrefs.SetString(PasswordKey, password);
    }

    public static int GetLoginType()
    {
        return PlayerPrefs.GetInt(LoginTypeKey, (int)LoginType.None);
    }

    public static void SetLoginType(LoginType type)
    {
        PlayerPrefs.SetInt(LoginTypeKey, (int)type);
    }

    /// <summary>True until a log-in has been tried on this device (SetFirstLoginState(1)).</summary>
    public static bool GetFirstLoginState()
    {
        return PlayerPrefs.GetInt(FirstLoginKey, 0) == 0;
    }

    public static void SetFirstLoginState(int state)
    {
        PlayerPrefs.SetInt(FirstLoginKey, state);
    }
}
