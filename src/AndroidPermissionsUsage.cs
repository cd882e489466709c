/*
 * Requests Android external storage read and write permissions through a single lazily created
 * instance. InitiatePermissionsUsage checks first and asks only when the check fails; off Android
 * the check always passes, so no request is made.
 */
using System;
using UnityEngine;

public class AndroidPermissionsUsage
{
    #region fields
    private const string WRITE_STORAGE_PERMISSION = "android.permission.WRITE_EXTERNAL_STORAGE";
    private const string READ_STORAGE_PERMISSION = "android.permission.READ_EXTERNAL_STORAGE";

    private static AndroidPermissionsUsage _instance;
    /// <summary>
    /// Static logging callbacks, created on the first request and reused by every later one.
    /// </summary>
    static Action<string> onGranted, onDenied;
    #endregion

    /// <summary>
    /// Both names are passed together in one request, in this order.
    /// </summary>
    string[] permissionNames = new string[]
    {
        WRITE_STORAGE_PERMISSION,
        READ_STORAGE_PERMISSION
    };

    private AndroidPermissionsUsage() { }

    #region properties
    public static AndroidPermissionsUsage Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AndroidPermissionsUsage();
            }

            return _instance;
        }
    }
    #endregion

    public void InitiatePermissionsUsage()
    {
        if (!CheckPermissions())
        {
            AskForGrantPermissions();
        }
    }

    private bool CheckPermissions()
    {
        if (Application.platform != RuntimePlatform.Android) return true;
        // Only the write permission decides whether to ask, even though both permissions are
        // requested.
        return AndroidPermissionsManager.IsPermissionGranted(WRITE_STORAGE_PERMISSION);
    }

    private void AskForGrantPermissions()
    {
        AndroidPermissionsManager.RequestPermission(permissionNames, new AndroidPermissionCallback( 
            onGranted ?? (onGranted = grantedPermission => { Debug.Log("permissions granted"); }),
            onDenied ?? (onDenied = deniedPermission => { Debug.Log("permissions denied"); })
        ));
    }
}
