/*
 * Exposes blocking, boolean-returning license and session calls over an asynchronous identity
 * client held in a shared static interop object. Most entry points first call Init(null, null)
 * when the shared initialized flag is false, then block on a task through WaitForOperation or
 * WaitForLicense. Those helpers turn an AggregateException into false or null after printing the
 * innermost exception message. Start and login also write the client's cache duration through a
 * pointer supplied by the caller.
 */
using System;
using System.Runtime.InteropServices;

internal class Module1
{
    /// <summary>
    /// U1 marshals the bool as a single byte, 1 for true and 0 for false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool WaitForOperation(System.Threading.Tasks.Task<QDBrimetoIdentity.Models.OperationResult> task)
    {
        // b holds the outcome as 0 or 1, and a null result counts as failure.
        byte b;
        try
        {
            // Wait blocks the calling thread, and a faulted or canceled task throws
            // AggregateException, so Result is only read after the wait succeeds.
            task.Wait();
            var result = task.Result;
            if (result == null)
            {
                b = 0;
            }
            else
            {
                if (!result.Success)
                {
                    Console.WriteLine($"Operation failed: {result.ErrorMessage}");
                    if (result.Exception != null)
                        Console.WriteLine($"Exception: {result.Exception.Message}");
                }
                b = (result.Success ? (byte)1 : (byte)0);
            }
        }
        catch (AggregateException ex)
        {
            // GetBaseException unwraps nested aggregates so the printed message is the innermost
            // cause.
            Console.WriteLine($"Exception in async operation: {ex.GetBaseException().Message}");
            return false;
        }

        return b != 0;
    }

    /// <summary>
    /// Calls Init with two null arguments only while the shared initialized flag is false.
    /// </summary>
    internal static void EnsureInitialized()
    {
        if (!BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.initialized)
        {
            BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.Init(null, null);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CheckLicense()
    {
        if (!BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.initialized)
        {
            BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.Init(null, null);
        }

        var licenseResult =
            WaitForLicense(BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.qdBrimetoIdentity
                .CheckLicenseAsync(new System.Threading.CancellationToken()));
        // Null means the wait threw or the task returned null, and it is reported as unlicensed
        // without calling ShowErrors.
        if (licenseResult == null)
        {
            return false;
        }

        if (!licenseResult.Success)
        {
            licenseResult.ShowErrors();
        }

        return licenseResult.Success;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BrimetoIsLicensed()
    {
        return CheckLicense();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BrimetoStartApplication(int* timerInSeconds)
    {
        if (!BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.initialized)
        {
            BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.Init(null, null);
        }

        var licenseResult =
            WaitForLicense(BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.qdBrimetoIdentity
                .CheckLicenseAsync(new System.Threading.CancellationToken()));
        // The caller must pass a writable pointer, because every path writes to it before
        // returning.
        if (licenseResult == null)
        {
            *timerInSeconds = 0;
            Console.WriteLine("BrimetoStartApplication: Failed to get license result");
            return false;
        }

        if (!licenseResult.Success)
        {
            // A failed but non-null result still writes the cache duration to the timer below, and
            // only a null result writes 0.
            licenseResult.ShowErrors();
        }

        *timerInSeconds = BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.qdBrimetoIdentity
            .GetCacheDurationSeconds();

        return licenseResult.Success;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BrimetoLogin(int* timerInSeconds)
    {
        if (!BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.initialized)
        {
            BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.Init(null, null);
        }

        // First, clear any existing session to force a fresh login
        WaitForOperation(BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.qdBrimetoIdentity
            .LogoutAsync(new System.Threading.CancellationToken()));

        // The logout result is discarded, so a failed logout does not stop this license check.
        var licenseResult =
            WaitForLicense(BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.qdBrimetoIdentity
                .CheckLicenseAsync(new System.Threading.CancellationToken()));
        if (licenseResult == null)
        {
            *timerInSeconds = 0;
            Console.WriteLine("BrimetoLogin: Failed to get license result");
            return false;
        }

        if (!licenseResult.Success)
        {
            licenseResult.ShowErrors();
        }

        *timerInSeconds = BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.qdBrimetoIdentity
            .GetCacheDurationSeconds();

        return licenseResult.Success;
    }

    internal static void BrimetoExitApplication()
    {
        // Nothing is initialized here, so calling exit before any other entry point does nothing.
        if (BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.initialized)
        {
            BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.Cleanup();
        }
    }

    internal static void BrimetoLogout()
    {
        if (!BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.initialized)
        {
            BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.Init(null, null);
        }

        bool logoutSuccess =
            WaitForOperation(BrimetoIdentityInteroperability.QDBrimetoIdentityInteroperability.qdBrimetoIdentity
                .LogoutAsync(new System.Threading.CancellationToken()));

        // A failed logout is only printed, and the caller gets no failure signal.
        if (!logoutSuccess)
        {
            Console.WriteLine("BrimetoLogout: Logout operation failed");
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BrimetoTimerPing(bool* bStopTimerPing)
    {
        bool bSuccess = CheckLicense();
        // The stop flag is the inverse of the check, so a failed check stops the pinging:
        // CheckLicense returns false, val is 1, *bStopTimerPing becomes true and the method
        // returns false.
        int val = !bSuccess ? 1 : 0;
        *bStopTimerPing = (sbyte)val != 0;
        return bSuccess;
    }

    /// <summary>
    /// Unlike WaitForOperation, this returns the result object itself, or null when the wait
    /// throws, and it leaves the interpretation of Success to the caller.
    /// </summary>
    internal static QDBrimetoIdentity.Models.LicenseResult WaitForLicense(
        System.Threading.Tasks.Task<QDBrimetoIdentity.Models.LicenseResult> task)
    {
        QDBrimetoIdentity.Models.LicenseResult result;
        try
        {
            task.Wait();
            result = task.Result;
        }
        catch (AggregateException ex)
        {
            Console.WriteLine($"Exception in async operation: {ex.GetBaseException().Message}");
            return null;
        }

        return result;
    }
}
