using System;

internal partial class Module
{
    public static partial void LSOpenURLSMN()
    {
    }

    public static partial void LSOpenURLCF()
    {
    }

    public static partial void LSOpenURLSupport()
    {
    }

    public static unsafe partial void LSOpenURL(sbyte* pszUrl)
    {
    }

    public static unsafe partial sbyte* LSGetUsername()
    {
        return NativeString("LSGetUsername", "");
    }

    public static partial int LSRegistered()
    {
        return 0;
    }

    public static partial void LSOpenURLOrder()
    {
    }

    public static partial void LSOpenURLHelp()
    {
    }

    public static partial void LSEnterKey()
    {
    }

    public static unsafe partial sbyte* GetUnregisteredString()
    {
        return NativeString("GetUnregisteredString", "");
    }

    public static unsafe partial sbyte* DownloadVersion()
    {
        return null;
    }
}
