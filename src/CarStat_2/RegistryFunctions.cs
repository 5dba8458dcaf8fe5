/*
 * Keeps per-user CarStat settings under HKEY_CURRENT_USER\SOFTWARE\CarStat and finds the rFactor 2
 * data directory. Each Remember or Store method writes one named value, and the matching Load
 * method opens the key, turns the value into text and then compares or parses it. A missing key or
 * value makes the loaders return a default: false, Units.Empty or an empty string. The rFactor
 * lookups accept a directory only if it contains Installed\Vehicles.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

using Misc;

namespace CarStat_2
{
    static class RegistryFunctions
    {
        /// <summary>
        /// Stores the setting whether encrypted files should be read.
        /// </summary>
        public static void RememberReadEncryptedFiles( bool readIt )
        {
            try
            {
                // SetValue creates the key if needed and stores the bool as its text, "True" or
                // "False". Any failure is ignored, so the setting is simply not saved.
                Registry.SetValue( @"HKEY_CURRENT_USER\SOFTWARE\CarStat", "ReadEncrypted", readIt );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Retreives the setting whether encrypted files should be read.
        /// </summary>
        public static bool LoadReadEncrytedFiles()
        {
            try
            {
                string encrFiles;
                using ( RegistryKey key = Registry.CurrentUser.OpenSubKey( "SOFTWARE\\CarStat", true ) )
                    encrFiles = key.GetValue( "ReadEncrypted" ).ToString();
                // Comparing with true.ToString() matches the text written by
                // RememberReadEncryptedFiles. If the key or value is missing, a null is
                // dereferenced, the empty catch handles the exception, and the method returns
                // false.
                if ( encrFiles == true.ToString() )
                    return true;
            }
            catch
            {
            }

            return false;
        }


        /// <summary>
        /// Stores Diplay units in registry
        /// </summary>
        public static void RememberMenuSetting( MiscFunctions.Units unit, string setting )
        {
            try
            {
                // The enum is stored as its name, which is the form Enum.Parse reads back in
                // LoadMenuSetting.
                Registry.SetValue( @"HKEY_CURRENT_USER\SOFTWARE\CarStat", setting, unit );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Retrieves SI/Customary display unit settings from registry
        /// </summary>
        public static MiscFunctions.Units LoadMenuSetting( string setting )
        {
            try
            {
                using ( RegistryKey key = Registry.CurrentUser.OpenSubKey( "SOFTWARE\\CarStat", true ) )
                if ( key.GetValue( setting ).ToString() != "bladiebla" )
                {
                    // An unknown name makes Enum.Parse throw. That exception is caught, so the
                    // method falls through to Units.Empty, just as a missing key or value does.
                    return (MiscFunctions.Units)Enum.Parse( typeof( MiscFunctions.Units ), key.GetValue( setting ).ToString() );
                }
            }
            catch
            {
            }

            return MiscFunctions.Units.Empty;
        }

        public static bool LoadAutoStartSetting()
        {
            try
            {
                // Only the exact text "rFactor2" enables auto start. Any other text, or a missing
                // key or value, returns false.
                using ( RegistryKey key = Registry.CurrentUser.OpenSubKey( "SOFTWARE\\CarStat", true ) )
                if ( key.GetValue( "AutoStart" ).ToString() == "rFactor2" )
                {
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Gets the base directory of the rFactor files.
        /// </summary>
        public static string GetRfactorLocation()
        {
            // First try new location for rFactor
            try
            {
                // If "Startupdir-RF2" or the key is missing, ToString on null throws
                // NullReferenceException, which starts the fallback below. Other exception types
                // reach the caller.
                using ( RegistryKey key = Registry.CurrentUser.OpenSubKey( "SOFTWARE\\CarStat", true ) )
                    return key.GetValue( "Startupdir-RF2" ).ToString();
            }
            catch ( NullReferenceException )
            {
                // Next, try the old location in case it still exist...
                string location = "";
                try
                {
                    // Try old rFactor install 
                    try
                    {
                        using ( RegistryKey key = Registry.CurrentUser.OpenSubKey( "SOFTWARE\\CarStat", true ) )
                            location = string.Concat( key.GetValue( "Startupdir" ) );
                        // The old "Startupdir" value is kept only if it contains
                        // Installed\Vehicles. For example, "C:\rF" is kept only when
                        // "C:\rF\Installed\Vehicles" exists.
                        if ( !Directory.Exists( Path.Combine( location, "Installed\\Vehicles" ) ) )
                        {
                            location = "";
                        }
                    }
                    catch ( NullReferenceException )
                    {
                        location = "";
                    }
                }
                finally
                {
                    // The result is written even when it is empty. Later calls then find
                    // "Startupdir-RF2" and skip this fallback.
                    Registry.SetValue( @"HKEY_CURRENT_USER\SOFTWARE\CarStat", "Startupdir-RF2", location );
                }

                return location;
            }
        }


        /// <summary>
        /// Stores the RF base directory in registry.
        /// </summary>
        public static void StoreRfactorLocation( string loc )
        {
            // This method has no try block, so a registry error here reaches the caller, unlike in
            // the Remember methods.
            Registry.SetValue( @"HKEY_CURRENT_USER\SOFTWARE\CarStat", "Startupdir-RF2", loc );
        }

        /// <summary>
        /// Gets the installation directory.
        /// </summary>
        public static string FindRfactor2()
        {
            // Non 64-Bit
            try
            {
                string dataPath;
                // The 32-bit registry view is tried first. A missing key leaves key null, and the
                // exception it causes moves the search to the 64-bit attempt.
                using ( RegistryKey key = Registry.LocalMachine.OpenSubKey( @"SOFTWARE\Wow6432Node\rFactor2", false ) )
                    dataPath = string.Concat( key.GetValue( "DataPath" ) );

                if ( !Directory.Exists( Path.Combine( dataPath, "Installed\\Vehicles" ) ) )
                {
                    // An invalid directory is thrown as NullReferenceException so it follows the
                    // same fallback path as a missing key.
                    throw new NullReferenceException();
                }

                return dataPath;
            }
            catch ( NullReferenceException )
            {
                // 64-bit
                try
                {
                    using ( RegistryKey localKey = RegistryKey.OpenBaseKey( RegistryHive.LocalMachine, RegistryView.Registry64 ) )
                    {
                        // This reads the Steam uninstall entry in the 64-bit registry view, using
                        // its InstallLocation value.
                        using ( RegistryKey key = localKey.OpenSubKey( @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Steam App 365960", false ) )
                        {
                            string location = string.Concat( key.GetValue( "InstallLocation" ) );
                            if ( !Directory.Exists( Path.Combine( location, "Installed\\Vehicles" ) ) )
                            {
                                throw new NullReferenceException();
                            }
                            return location;
                        }
                    }

                }
                catch ( NullReferenceException )
                {
                    // found no rf
                }

                // An empty string means neither lookup found a valid directory.
                return "";
            }
        }
    }
}
