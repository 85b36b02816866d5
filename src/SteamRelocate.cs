/*
 * Moves game folders between Steam's steamapps\common folder and a storage folder on another
 * drive, and leaves an NTFS junction in Steam's folder so Steam still finds a moved game. At
 * startup the Steam path is read from the registry and common is scanned; the storage folder is
 * taken from the parent of a junction target, or the user picks it with the Browse dialog.
 * UpdateSteamListBox fills the shared junction_targets and broken-link lists that
 * UpdateGamesListBox then checks against, so the Steam scan has to run before the storage scan. A
 * move starts in prepareMoveOne, which fills target, folder and foldersize and shows the task
 * panel; taskStartButton_Click then calls MoveGameToStorage or MoveGameToSteam, which copy on a
 * BackgroundWorker, compare byte totals and delete the source with retries. Warnings and successes
 * share one banner whose text is kept in warningMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Monitor.Core.Utilities;
using System.IO;
using Microsoft.Win32;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using SteamTool.Properties;
using System.Media;

namespace SteamToolApplication
{
    public partial class SteamRelocate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shown by the constructor when the first scan found no junction target, and again from
        /// the about panel's reshow link.
        /// </summary>
        private string firstTimeNotice = "How to get started using SteamTool Library Manager:\n\n1. Make sure Steam is installed on an NTFS partition. \n2. Create a new folder on the drive that you want to join to your Steam Library.\n3. Select the folder you created in SteamTool. You're now ready to transfer games.\n\nRemember: data loss is possible from use of this program. Use at your own risk. \n\nAfter you transfer your first game into Storage, you will not see this message again. Enjoy!";


        #region Default Messages

        //These may be changed (translated) without impacting the functionality of the program.

        string WARNING_DUPLICATE = "The selected game folder exists in both locations. \nSteam will use the local copy.";

        /// <summary>
        /// Unlike the other message strings, this one is overwritten by ShowWarning and
        /// ShowSuccess, and the banner's click handlers display it, so it holds the latest banner
        /// text.
        /// </summary>
        string warningMessage = "There are no warnings at this time";
        string STORAGE_FOLDER_READY = "Storage Folder (ready for use):";
        /// <summary>
        /// AssignSteamPath shows this and then ends the process, so a refresh can also close the
        /// application once common has gone missing.
        /// </summary>
        string ERROR_COMMON_NOT_FOUND = "The Steam 'common' games folder could not be found. \n\nInstall at least one game and run this program again.";
        /// <summary>
        /// Raised by UpdateSteamListBox when two junction targets have different parent folders;
        /// the right-hand list shows only one storage folder.
        /// </summary>
        string WARNING_MULTI_JUNCTION = "Your Steam folder is junctioned to more than one storage folder. Some games will not be shown.";
        string WARNING_STORAGE_FOLDER_NOT_EMPTY = "Selected folder is not empty. Please select an empty folder for storage.";
        string ERROR_REQUIRE_VISTA_OR_NEWER = "This program is only compatible with Windows Vista and newer operating systems.\n\nSteamTool will now close.";
        string ERROR_COPYING_STEAM_TO_STORAGE = "The files copied to the Storage folder are not the same size as those in the Steam folder.\n\nThe original has not been removed from your Steam folder.";
        string ERROR_STEAM_FOLDER_NOT_FOUND = "Steam folder could not be found. \n\nThis program will not work until you run the Steam Installer.";
        string ERROR_NTFS_REQUIRED_FOR_ACTION = "Steam must be installed on an NTFS Partition in order to use SteamTool.";
        string WARNING_CHOOSE_OTHER_DRIVE_A = "The storage folder cannot be placed on the same drive as Steam";
        string WARNING_CHOOSE_OTHER_DRIVE_B = "Please choose a folder on another drive.";
        /// <summary>
        /// The folder name in quotes is placed between part A and part B.
        /// </summary>
        string WARNING_FOLDER_TRAVERSAL_A = "SteamTool could not determine the size of ";
        string WARNING_FOLDER_TRAVERSAL_B = "and will not attempt to move the folder.\n\nIt may be possible to move the folder using Windows Explorer and re-link it within SteamTool.";

        /// <summary>
        /// Both move methods put the quoted folder path in front of this text in their Retry/Cancel
        /// dialogs.
        /// </summary>
        string WARNING_FILES_IN_USE = "has files that are still in use. \n\nClose any open programs that may be using these files and press Retry to continue.";

        #endregion

        /// <summary>
        /// First characters of the Steam path and the storage path; FreeSpaceOnDrive takes them as
        /// drive letters, and gamesDirButton_Click compares them to reject a storage folder on
        /// Steam's drive.
        /// </summary>
        char steamLetter, gamesLetter;

        /// <summary>
        /// Receives the text of exceptions swallowed during size calculation and moves.
        /// </summary>
        string lastErrorText;

        //Populate the DirectoryInfo object with the path
        DirectoryInfo junctionParent = null;

        /// <summary>
        /// Full path of the parent folder of the last existing junction target; it stays null until
        /// UpdateSteamListBox finds one, and the constructor uses that null to decide whether to
        /// show the first-time notice.
        /// </summary>
        string lastJunctionParent = null;

        /// <summary>
        /// steamPath and the paths built from it keep doubled backslashes, for example C:\\Steam\\,
        /// which Windows path handling collapses; target holds "storage", "steam" or null between
        /// prepareMoveOne and CloseTaskPanel.
        /// </summary>
        string steamPath, steamAppsPath, commonPath, gamesPath, target;

        /// <summary>
        /// True unless the command line contains -anydrive; while it is true, the storage folder
        /// must not share Steam's first path character.
        /// </summary>
        bool forceLetter = true;

        /// <summary>
        /// Startup checks run in order, and each failure shows a message and exits with its own
        /// code: -1 for the OS version or a missing common folder, -2 for a missing Steam folder,
        /// -3 for a drive without junction support.
        /// </summary>
        public SteamRelocate()
        {
            InitializeComponent();
            // Every argument, including the executable path at index 0, is compared with -anydrive
            // exactly.
            foreach (string arg in Environment.GetCommandLineArgs())
                if (arg == "-anydrive")
                    forceLetter = false;
            // Major version 6 is Windows Vista, so anything older exits here.
            if (Environment.OSVersion.Version.Major < 6)
            {
                MessageBox.Show(ERROR_REQUIRE_VISTA_OR_NEWER, "SteamTool Library Manager");
                Environment.Exit(-1);
            }
            // Besides setting the paths, this fills both list boxes and may discover the storage
            // folder, so the window opens already populated.
            AssignSteamPath();
            // Directory.Exists(null) is false, so a missing registry key or value also ends here
            // with code -2.
            if (!Directory.Exists(steamPath))
            {
                MessageBox.Show(ERROR_STEAM_FOLDER_NOT_FOUND, "SteamTool Error");
                Environment.Exit(-2);
            }
            try
            {
                // The return value is ignored; the call is a probe, and an IOException from it is
                // taken to mean the Steam drive can't hold junctions.
                JunctionPoint.Exists(steamPath);
            }
            catch (IOException)
            {
                MessageBox.Show(ERROR_NTFS_REQUIRED_FOR_ACTION);
                Environment.Exit(-3);
            }

            // These four labels are hidden at startup.
            steamDirLabel.Visible = false;
            valueLabel.Visible = false;
            steamAppsLabel.Visible = false;
            entryLabel.Visible = false;
            // lastJunctionParent is only set when some junction in common points at an existing
            // folder, so a user who has never moved a game sees the notice on every start.
            if (lastJunctionParent == null)
            {
                MessageBox.Show(firstTimeNotice,"Welcome to SteamTool Library Manager");
            }
      }

        /// <summary>
        /// Reads the default value of HKEY_CLASSES_ROOT\steam\Shell\Open\Command, derives the Steam
        /// paths from it, then rescans both lists and refreshes the UI; when the key is missing
        /// nothing changes, not even UpdateUIElements.
        /// </summary>
        private void AssignSteamPath()
        {
            RegistryKey key = Registry.ClassesRoot;
            key = key.OpenSubKey(@"steam\Shell\Open\Command");
            if (key != null)
            {
                object val = key.GetValue("");
                if (val != null)
                {
                    // The next line drops the first character and keeps everything up to and
                    // including the last backslash: for a value of "C:\Steam\Steam.exe" with a
                    // leading quote, the last backslash is at index 9 and Substring(1, 9) gives
                    // C:\Steam\.
                    steamPath = (string)val;
                    //Strip the filename from the value (leaves us with a valid directory path).
                    steamPath = steamPath.Substring(1, steamPath.LastIndexOf("\\"));
                    // Doubles every separator, so C:\Steam\ becomes C:\\Steam\\; later paths are
                    // appended with doubled separators to match, and display code turns them back
                    // with Replace.
                    steamPath = steamPath.Replace("\\", @"\\");

                    //Keep track of what partions they're both on.
                    steamLetter = steamPath[0];


                    //Build some other usefull paths
                    steamAppsPath = steamPath + @"steamapps\\";
                    // For example C:\\Steam\\steamapps\\common\\; GetSteamGameDir appends a game
                    // name directly and relies on this trailing separator.
                    commonPath = steamPath + @"steamapps\\common\\";
                    //Verify directories
                    if (Directory.Exists(commonPath))
                    {
                        string[] list = Directory.GetDirectories(commonPath);
                        if (list != null)
                        {
                            // The Steam scan must come first because it fills junction_targets,
                            // which UpdateGamesListBox uses to spot stored folders that no
                            // junction points at; it returns null while no storage folder is
                            // known.
                            string storageFolder = UpdateSteamListBox(commonPath);
                            if (storageFolder != null)
                                UpdateGamesListBox(storageFolder, commonPath);
                        }
                        // The text box shows the path with single separators.
                        steamDirTextBox.Text = commonPath.Replace(@"\\", @"\");
                    }
                    else
                    {
                        MessageBox.Show(ERROR_COMMON_NOT_FOUND, "SteamTool");
                        Environment.Exit(-1);
                    }
                }
                UpdateUIElements();
            }
        }

        //This populates the listbox of games (or junction points) that currently reside in the Games folder. 
        private void UpdateGamesListBox(string gPath, string steamCommonPath)
        {
            // The list of unlinked stored folders is rebuilt on each call, so it reflects only the
            // current storage folder.
            error_not_in_source.Clear(); 
            gamesListBox.Items.Clear();

            if (Directory.Exists(gPath))
            {
                // A snapshot of the junction targets from the last Steam scan.
                string[] targets = junction_targets.ToArray();
                string[] list = Directory.GetDirectories(gPath);
                if (list != null)
                {
                    for (int i = 0; i <= list.GetUpperBound(0); i++)
                    {
                        string value = list[i];

                        // The comparison is exact, case and separators included, against the
                        // strings JunctionPoint.GetTarget returned.
                        if (!targets.Contains(value))
                        {
                            error_not_in_source.Add(value);
                        }
                        // Only the folder name is listed; GetStorageGameDir rebuilds the full path
                        // from gamesPath when it is needed.
                        value = Path.GetFileName(value);
                        gamesListBox.Items.Add(value);
                    }
                }
                invalidLabel.Visible = false;

                //Assign the final destination.
                gamesPath = gPath;
                // The drive letter is the first character of the storage path, used for free-space
                // figures.
                gamesLetter = gPath[0];
            }
            else
            {
                // A storage path that no longer exists leaves gamesPath and the list as they were,
                // apart from clearing, and shows the invalid-folder label.
                invalidLabel.Visible = true;
            }
        }

        /// <summary>
        /// Steam-side junctions whose target is not an existing directory, stored with single
        /// backslashes for healthButton_Click.
        /// </summary>
        private List<string> error_not_in_destination = new List<string>();
        /// <summary>
        /// Full paths of storage folders that no junction in common points at.
        /// </summary>
        private List<string> error_not_in_source = new List<string>();
        /// <summary>
        /// Target of every junction found in common, including null when GetTarget returns null.
        /// </summary>
        private List<string> junction_targets = new List<string>();

        //This populates the list of games in Steam Apps.
        //While we're here, we'll go ahead and determine what the storage folder is.
        private string UpdateSteamListBox(string steamCommonPath)
        {
            // Both shared lists are rebuilt from scratch; countJunctions does the same without the
            // UI work.
            error_not_in_destination.Clear();
            junction_targets.Clear();

            string[] list = Directory.GetDirectories(steamCommonPath);
            string destinationPath = null;
            bool flagMultJunc = false;
            bool flagReparseNotEnabled = false;
            steamListBox.Items.Clear();

            if (list != null)
            {
                for (int i = 0; i <= list.GetUpperBound(0); i++)
                {
                    string value = list[i];
                    // Junction subfolders are tracked but never listed on the Steam side, so a
                    // moved game appears only in the storage list.
                    bool exists = JunctionPoint.Exists(value);
                    string target = "";

                    if (exists)
                    {
                        target = JunctionPoint.GetTarget(value);
                        junction_targets.Add(target);
                        // A null target is reported once, after the loop, with the NTFS error.
                        if (target == null) flagReparseNotEnabled = true;

                        //Keep track of multiple libraries: this target's storage folder against the last one's.
                        if (destinationPath != null && Path.GetDirectoryName(destinationPath) != Path.GetDirectoryName(target))
                        {
                            // Compares this target's parent with the previous target's parent:
                            // D:\Lib\A then E:\Lib\B give D:\Lib and E:\Lib and set the flag,
                            // while D:\Lib\A then D:\Lib\B do not.
                            flagMultJunc = true;
                        }

                        //Check to see if the link's target is invalid or empty. (Remove from list later)
                        destinationPath = target;
                        // destinationPath now holds this target for the next comparison; a target
                        // that isn't an existing directory is recorded as a broken link under the
                        // junction's own path.
                        if (!Directory.Exists(target))
                        {
                            error_not_in_destination.Add(value.Replace(@"\\", @"\"));
                        }
                    }

                    value = Path.GetFileName(value);

                    // Prevent adding a junction point to the list.
                    if (!exists)
                        steamListBox.Items.Add(value);
                }
                // Raised at most once per scan, however many targets differ.
                if (flagMultJunc)
                    ShowWarning(WARNING_MULTI_JUNCTION);
                if (flagReparseNotEnabled)
                {
                    MessageBox.Show(ERROR_NTFS_REQUIRED_FOR_ACTION, "SteamTool Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            //Assign the storage directory if it is still unknown.
            if (Directory.Exists(destinationPath) && gamesDirTextBox.Text.Length == 0)
            {
                // Only the last junction's target decides the storage folder, and only while the
                // storage text box is empty, so a folder that was chosen or found earlier is kept.
                junctionParent = Directory.GetParent(destinationPath);
                lastJunctionParent = junctionParent.FullName;

                // Once the storage folder is known, Browse is swapped for Explorer and both move
                // buttons are enabled.
                gamesDirButton.Visible = false;
                storageExploreButton.Visible = true;

                gamesDirTextBox.Enabled = false;

                moveToSteamButton.Enabled = true;
                moveToStorageButton.Enabled = true;
                healthButton.Visible = false;

                // gamesPath is set here as well as in UpdateGamesListBox, so moves work even
                // before the storage list is scanned.
                gamesPath = lastJunctionParent;
                gamesDirTextBox.Text = lastJunctionParent;
            }
            // Returns the field, so a parent found by an earlier scan is returned even when this
            // scan found none; it stays null until one is found.
            return lastJunctionParent;
        }

        //Provices an almost duplicate of UpdateSteamListBox, but does not update the UI.
        private void countJunctions(string steamCommonPath)
        {
            // The same junction scan as UpdateSteamListBox, minus the list box, the multi-library
            // and NTFS checks and storage discovery; only junction_targets and
            // error_not_in_destination change.
            error_not_in_destination.Clear();
            junction_targets.Clear();
            string[] list = Directory.GetDirectories(steamCommonPath);
            

            if (list != null)
            {
                for (int i = 0; i <= list.GetUpperBound(0); i++)
                {
                    string value = list[i];
                    bool exists = JunctionPoint.Exists(value);
                    string target = "";

                    if (exists)
                    {
                        target = JunctionPoint.GetTarget(value);
                        junction_targets.Add(target);
                        //Check to see if the link's target is invalid or empty. (Remove from list later)
                        if (!Directory.Exists(target))
                        {
                            error_not_in_destination.Add(value.Replace(@"\\", @"\"));
                        }
                    }
                }
          }
      }

        #region UI Updating
        /// <summary>
        /// Shared refresh after scans and moves: storage heading, free-space figures and the
        /// Messages button.
        /// </summary>
        private void UpdateUIElements()
        {
            if (junction_targets.Count > 0)
            {
                // The count includes broken junctions, because every junction's target is
                // recorded.
                storageLocationLabel.Text = "Storage Folder — Installed " +junction_targets.Count + " Games:";
            }

            UpdateDisplayedFreeSpace();
            UpdateHealthButton();
        }

        /// <summary>
        /// The Messages button shows whenever either problem list has entries; ShowWarning and
        /// ShowSuccess call this too, while UpdateSteamListBox hides the button directly when it
        /// discovers storage.
        /// </summary>
        private void UpdateHealthButton()
        {
            if (error_not_in_source.Count > 0 || error_not_in_destination.Count > 0)
            {
                healthButton.Visible = true;
            }
            else
            {
                healthButton.Visible = false;
            }
        }

        /// <summary>
        /// Both paths must be known; the figures are decimal megabytes from BtoMB.
        /// </summary>
        private void UpdateDisplayedFreeSpace()
        {
            if (steamPath != null && gamesPath != null)
            {
                ulong steam = BtoMB( FreeSpaceOnDrive(steamLetter) );
                ulong games = BtoMB( FreeSpaceOnDrive(gamesLetter) );
                steamGamesLabel.Text = "Steam Games  —  " + steam + " MB free";
                storageGamesLabel.Text = "Stored Games  —  " + games + " MB free";
            }
        }
        #endregion

        //This gets called when the '...' button is clicked for games.
        private void gamesDirButton_Click(object sender, EventArgs e)
        {
            // The choice is read from SelectedPath after the dialog closes.
            gamesFolderBrowserDialog.ShowDialog();

            if (Directory.Exists(gamesFolderBrowserDialog.SelectedPath))
            {
                // Any file or subfolder rejects the folder, so a newly chosen storage folder
                // starts empty.
                if (Directory.GetFiles(gamesFolderBrowserDialog.SelectedPath).Length > 0 || Directory.GetDirectories(gamesFolderBrowserDialog.SelectedPath).Length > 0)
                {
                    SystemSounds.Asterisk.Play();
                    MessageBox.Show(WARNING_STORAGE_FOLDER_NOT_EMPTY, "Warning");
                    return;
                }
                // Compares first characters exactly: with Steam on C, a choice of C:\Store is
                // rejected unless -anydrive was given.
                if (forceLetter && (gamesFolderBrowserDialog.SelectedPath)[0] == steamLetter)
                {
                    MessageBox.Show(WARNING_CHOOSE_OTHER_DRIVE_A + " ("+steamLetter+":)\n" + WARNING_CHOOSE_OTHER_DRIVE_B, "SteamTool Configuration Warning");
                    return;
                }

                // After this the storage folder is fixed in the UI, since Browse is hidden and
                // Explorer shown.
                SetGamesDir(gamesFolderBrowserDialog.SelectedPath);
                storageLocationLabel.Text = STORAGE_FOLDER_READY;
                gamesDirButton.Visible = false;
                storageExploreButton.Visible = true;

                gamesDirTextBox.Enabled = false;
            }
        }

        private void SetGamesDir(string dir)
        {
            if ( Directory.Exists(dir) )
            {
                // gamesPath comes from the dialog's SelectedPath, which is also what the only
                // caller passes as dir.
                gamesPath = gamesFolderBrowserDialog.SelectedPath;
                gamesDirTextBox.Text = gamesPath;
                // The rescan uses whatever junction_targets the last Steam scan left.
                UpdateGamesListBox(gamesPath, commonPath);
            }
        }

        /// <summary>
        /// Sets up a one-game move from the given list: it picks the direction, measures the
        /// folder, fills the before and after free-space labels and leaves the task panel open for
        /// Start or Cancel.
        /// </summary>
        private void prepareMoveOne(ListBox sourceBox) //Steam-to-Storage or vice-versa, one item at a time
        {
            ulong currentSteamFreeMB = 0;
            ulong currentGamesFreeMB = 0;
            ulong afterSteamFreeMB = 0;
            ulong afterGamesFreeMB = 0;
            ulong spaceUsedByFolder = 0;
            ulong spaceRequired = 0;
            string path = "";

            // Nothing happens when the list is empty or nothing is selected.
            if (sourceBox.Items.Count == 0 || sourceBox.SelectedIndex == -1) return;

            // Fresh lists for this move; only element 0 of each is read later.
            folder = new List<object>();
            foldersize = new List<object>();
            if (sourceBox == steamListBox)
            {
                target = "storage";
            }
            else if (sourceBox == gamesListBox)
            {
                target = "steam";
            }

            // A stored game can move back only while its Steam path is a junction, because
            // MoveGameToSteam removes that junction and copies into its place.
            if (target == "steam" && !JunctionPoint.Exists(GetSteamGameDir(sourceBox.Items[sourceBox.SelectedIndex].ToString())))
            {
                MessageBox.Show("You must first link '"+sourceBox.Items[sourceBox.SelectedIndex].ToString()+"' to Steam before it can be moved.","SteamTool Warning",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }
            // Capitalises the direction: "steam" gives "Preparing Move to Steam".
            taskDescriptionLabel.Text = "Preparing Move to " + char.ToUpper(target[0]) + target.Substring(1);
            folder.Add(sourceBox.Items[sourceBox.SelectedIndex]);
            if (target == "storage") path = GetSteamGameDir(sourceBox.Items[sourceBox.SelectedIndex].ToString());
            else if (target == "steam") path = GetStorageGameDir(sourceBox.Items[sourceBox.SelectedIndex].ToString());
            // The panel opens before sizing, so a failed size calculation still leaves it on
            // screen, with Start disabled.
            OpenTaskPanel();

            try
            {
                DirectoryInfo directory = new DirectoryInfo(path);
                long size = -1;
                // Throws on an unreadable folder, which leaves foldersize empty.
                size = CalculateDirectorySize(directory, true);
                CalculateFileCount(directory, true);
                if (size >= 0)
                    foldersize.Add((ulong)size);
            }
            catch (Exception x) { lastErrorText = x + " Invalid directory " + path; }
            try
            {
                // ElementAt(0) throws on an empty foldersize, which sends a failed size
                // calculation into the catch below.
                spaceUsedByFolder = (ulong)foldersize.ElementAt(0);
                spaceRequired = BtoMB(spaceUsedByFolder);
            }
            catch (Exception)
            {
                // The game label is overwritten further down with the same 0 MB text, since
                // spaceRequired stays 0.
                taskGameLabel.Text = "0 MB - " + folder.ElementAt(0) + "\n";
                taskStartButton.Enabled = false;
                MessageBox.Show(WARNING_FOLDER_TRAVERSAL_A+"'"+folder.ElementAt(0) + "'" + WARNING_FOLDER_TRAVERSAL_B, "SteamTool Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // FreeSpaceOnDrive returns 0 when the query fails, so an unknown drive shows 0 MB
            // free.
            currentSteamFreeMB = BtoMB(FreeSpaceOnDrive(steamLetter)); currentGamesFreeMB = BtoMB(FreeSpaceOnDrive(gamesLetter));
                     // ulong subtraction wraps instead of going negative: with 500 MB free and 800
                     // MB required, 500 - 800 becomes a huge value greater than 500, so the after
                     // figure is set to 0.
                     if (target == "steam")  {afterSteamFreeMB = currentSteamFreeMB - spaceRequired; if (currentSteamFreeMB - spaceRequired > currentSteamFreeMB) {afterSteamFreeMB = 0;} afterGamesFreeMB = currentGamesFreeMB + spaceRequired;}
                else if (target == "storage") {afterSteamFreeMB = currentSteamFreeMB + spaceRequired; afterGamesFreeMB = currentGamesFreeMB - spaceRequired; if (currentGamesFreeMB - spaceRequired > currentGamesFreeMB) {afterGamesFreeMB = 0;}}
            // Both labels list Steam first, then Storage, with drive letters.
            beforeLabel.Text = "Before:\n"; beforeLabel.Text += "Steam (" + steamLetter + ":) " + currentSteamFreeMB + " MB free\n"; beforeLabel.Text += "Storage (" + gamesLetter + ":) " + currentGamesFreeMB + " MB free\n";
            afterLabel.Text = "After:\n"; afterLabel.Text += "Steam (" + steamLetter + ":) " + afterSteamFreeMB + " MB free\n"; afterLabel.Text += "Storage (" + gamesLetter + ":) " + afterGamesFreeMB + " MB free\n";
            // Applied after the after-values: a 400,000-byte folder rounds to 0 MB but is shown as
            // 1 MB.
            if (spaceUsedByFolder > 0 && spaceRequired == 0) spaceRequired = 1; //We have some size indication, so show it.

            // Names of 28 characters or more are cut to their first 28 characters plus "...".
            int maxDescriptionLength = 28;
            string fname = folder.ElementAt(0).ToString();
            if (fname.Length >= maxDescriptionLength) fname = fname.Substring(0, maxDescriptionLength) + "...";
            taskGameLabel.Text = spaceRequired + " MB - " + fname + "\n";
            // An after figure of 0 means the folder would not fit, would fill the drive exactly,
            // or the drive query failed; in each case Start is disabled and the progress bar is
            // replaced by the warning.
            if (afterSteamFreeMB == 0 || afterGamesFreeMB == 0)
            {
                taskStartButton.Enabled = false;
                fileCopyBar.Visible = false;
                notEnoughRoomLabel.Visible = true;
            }
        }

        /// <summary>
        /// Resets the task panel to its pre-move state and centres it on the active form.
        /// </summary>
        private void OpenTaskPanel()
        {
            taskPanel.Width = 0;
            taskPanel.Left = (Form.ActiveForm.Width - taskPanel.Width) / 2;
            // Top sits at 46% of the leftover height: form 400 and panel 201 give (199 * 0.46) =
            // 91.
            taskPanel.Top = (int)((Form.ActiveForm.Height - taskPanel.Height) * 0.46);
            progressLabel.Text = "";
            progressLabel.Visible = true;
            fileCopyBar.Visible = true;
            fileCopyBar.Value = 0;
            taskStartButton.Enabled = true;
            notEnoughRoomLabel.Visible = false;
            taskPanel.Visible = true;
        }

        private void CloseTaskPanel()
        {
            taskPanel.Width = 0;
            taskPanel.Visible = false;
            // Clearing target also makes the second branch in taskStartButton_Click skip after a
            // storage move has run.
            target = null; folder.Clear(); foldersize.Clear();
            UpdateUIElements();
        }

        private void taskCloseButton_Click(object sender, EventArgs e)
        {
            CloseTaskPanel();
        }
        #region Hard disk & file system calculation.
        /// <summary>
        /// Win32 call used only by FreeSpaceOnDrive.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool GetDiskFreeSpaceEx(string lpDirectoryName, out ulong lpFreeBytesAvailable, out ulong lpTotalNumberOfBytes, out ulong lpTotalNumberOfFreeBytes);
        

        public static ulong FreeSpaceOnDrive(char letter) 
        {
            //Determine free space on drive.
            ulong FreeBytesAvailable;
            ulong TotalNumberOfBytes;
            ulong TotalNumberOfFreeBytes;

            // Queries the root of the drive, for example "D:\", and returns the volume's total
            // free bytes rather than the per-user available figure; a failed call returns 0.
            bool success = GetDiskFreeSpaceEx((letter+":\\"),
                out FreeBytesAvailable,
                out TotalNumberOfBytes,
                out TotalNumberOfFreeBytes);

            if (!success)
                return 0;
            return TotalNumberOfFreeBytes;
        }

        /// <summary>
        /// Decimal megabytes with the remainder dropped: 5,934,000,000 bytes gives 5934.
        /// </summary>
        public static ulong BtoMB(ulong value)
        {
            //Convert from bytes to Megabytes.
            if (value > 0)
                return value / 1000000;
            return 0;
        }

        #endregion

        /// <summary>
        /// Sums file lengths recursively; exceptions from GetFiles or GetDirectories, such as
        /// access denied, propagate to the caller.
        /// </summary>
        private static long CalculateDirectorySize (DirectoryInfo directory, bool includeSubdirectories)
        {
            long totalSize = 0;
            FileInfo[] fileInfos = directory.GetFiles();
            
            foreach (FileInfo fileInfo in fileInfos)
            {
                totalSize += fileInfo.Length;
            }

            if (includeSubdirectories)
            {
                DirectoryInfo[] dirInfos = directory.GetDirectories();
                foreach (DirectoryInfo dirInfo in dirInfos)
                {
                    totalSize += CalculateDirectorySize(dirInfo, true);
                }
            }
            return totalSize;
        }

        /// <summary>
        /// Counts files recursively, in the same traversal order as CalculateDirectorySize;
        /// StartCopy uses the total as the progress bar's maximum.
        /// </summary>
        private static long CalculateFileCount(DirectoryInfo directory, bool includeSubdirectories)
        {
            long count = 0;
            FileInfo[] fileInfos = directory.GetFiles();
            foreach (FileInfo fileInfo in fileInfos)
            {
                count++;
            }

            if (includeSubdirectories)
            {
                DirectoryInfo[] dirInfos = directory.GetDirectories();
                foreach (DirectoryInfo dirInfo in dirInfos)
                {
                    count += CalculateFileCount(dirInfo, true);
                }
            }
            return count;
        }


        /// <summary>
        /// Runs on the worker thread and reports one progress step per copied file; File.Copy
        /// without an overwrite argument throws when a destination file already exists.
        /// </summary>
        private void CopyFolder(string sourceFolder, string destFolder, BackgroundWorker worker)
        {
            if (!Directory.Exists(destFolder))
                Directory.CreateDirectory(destFolder);
            string[] files = Directory.GetFiles(sourceFolder);
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);
                File.Copy(file, dest);
                worker.ReportProgress(1);
            }
            string[] folders = Directory.GetDirectories(sourceFolder);
            foreach (string folder in folders)
            {
                string name = Path.GetFileName(folder);
                string dest = Path.Combine(destFolder, name);
                // Subfolders are recreated depth-first under the matching destination name.
                CopyFolder(folder, dest, worker);
            }
        }

        public void StartCopy(string sourceFolder, string destFolder)
        {
            fileCopyBar.Visible = true;
            fileCopyBar.Minimum = 0;
            fileCopyBar.Value = 0;
            fileCopyBar.Step = 1;
            DirectoryInfo di = new DirectoryInfo(sourceFolder);
            // The bar's Maximum equals the file count, so each ReportProgress call advances it by
            // one file.
            long numFiles = CalculateFileCount(di, true);
            fileCopyBar.Maximum = (int)numFiles;
            object locked = new object();

            BackgroundWorker bw = new BackgroundWorker();
                    bw.DoWork +=
                        new DoWorkEventHandler(
                    delegate(object s, DoWorkEventArgs e)
                    {
                        // The copy runs under a lock on an object created for this call.
                        lock (locked)
                        {
                            CopyFolder(sourceFolder, destFolder, bw);
                        }
                    });
                    // ProgressChanged runs on the UI thread because the worker was started from
                    // it; the value 1 passed with each report is not read, each event just steps
                    // the bar.
                    bw.ProgressChanged +=
                        new ProgressChangedEventHandler(
                    delegate(object s, ProgressChangedEventArgs e)
                    {
                        fileCopyBar.PerformStep();
                    });
                    bw.WorkerReportsProgress = true;
                    bw.RunWorkerAsync();
            Thread.Sleep(100);
            // Both move buttons stay disabled until the worker finishes.
            moveToSteamButton.Enabled = false; moveToStorageButton.Enabled = false; //Don't start a transfer while this one may be running!
            // The loop makes StartCopy synchronous for its callers while pumping messages so the
            // bar repaints; an exception inside DoWork ends the worker without reaching this
            // method, so callers find an incomplete copy through their size comparison.
            while (bw.IsBusy) {Application.DoEvents();} //Process message queue to avoid UI freezes
            moveToSteamButton.Enabled = true; moveToStorageButton.Enabled = true;
            bw.Dispose(); bw = null;
        }
        
        public string GetSteamGameDir(string gameDir)
        {
            // commonPath already ends in a separator, so the name is appended directly.
            return commonPath+gameDir;
        }

        public string GetStorageGameDir(string gameDir)
        {
            // gamesPath comes from a dialog or a parent path without a trailing separator, so one
            // is added.
            return gamesPath + @"\" + gameDir;
        }

        /// <summary>
        /// Copies a game to storage, removes the Steam folder and leaves a junction in its place.
        /// Returns null when it refuses, when the copy's size differs, or when removal finally
        /// fails. The source size is measured before copying so the copy can be checked against it.
        /// </summary>
        public string MoveGameToStorage(string gameDir)
        {
            string SteamGameDir = GetSteamGameDir(gameDir);
            string GameDirStorage = GetStorageGameDir(gameDir);
            // Single-separator forms used only in messages.
            string SteamDir = SteamGameDir.Replace(@"\\", @"\");
            string StorageDir = GameDirStorage.Replace(@"\\", @"\");

            // Built here so the retry-failure path below can put it on the banner.
            string WARNING_UNABLE_TO_DELETE = "SteamTool couldn't remove all of the files in '" + SteamDir + "' (files were in use).\n\nExit Steam and delete the '" + gameDir + "' folder in Steam using Explorer. After that, select the game in Storage and choose 'Link to Steam'";

            //Cache the pre-move size.
            long gameSize = CalculateDirectorySize(new DirectoryInfo(SteamGameDir), true);
            // Stays -1 until the copy has been measured.
            long toSize = -1;

            try
            {
                // Refuses to copy into an existing storage folder of the same name.
                if (Directory.Exists(GameDirStorage))
                {
                    MessageBox.Show("A folder named '" + gameDir + "' already exists in storage.\nMove or delete the '" + StorageDir + "' folder first to continue.", "SteamTool Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return null;
                }
                //Copy everything (with a progress bar).
                StartCopy(SteamGameDir, GameDirStorage);

                //Make sure everything was moved. (Verify storage size against (cached) original Steam size.)
                toSize = CalculateDirectorySize(new DirectoryInfo(GameDirStorage), true);
                // Only total bytes are compared, so a copy matches when its file lengths add up to
                // the cached source size.
                if (toSize >= 0 && toSize == gameSize)
                {
                    // Up to three delete attempts, one second apart; IOException is swallowed
                    // here, while other exceptions such as UnauthorizedAccessException go to the
                    // catch blocks below.
                    for (int attempt = 0; attempt < 3; attempt++)
                    {
                        try { Directory.Delete(SteamGameDir, true); } catch (IOException) { }
                        if (!Directory.Exists(SteamGameDir))
                        {
                            break;
                        }
                        Thread.Sleep(1000);
                    }

                    if (Directory.Exists(SteamGameDir))
                    {
                        // A folder that survives all three attempts is routed into the same
                        // Retry/Cancel path as an access error.
                        throw new UnauthorizedAccessException("Some files could not be deleted from  "+SteamDir+".");
                    }

                    //Create the junction link.
                    JunctionPoint.Create(SteamGameDir, GameDirStorage, true);
                    // Reached only after the Steam folder is gone and the junction has been
                    // created at its place, overwriting if needed.
                    return gameDir;
                }
                else
                {
                    // On a size mismatch the storage copy is left in place, the Steam folder is
                    // untouched and no junction is made.
                    MessageBox.Show(ERROR_COPYING_STEAM_TO_STORAGE, "SteamTool Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    //Can't be sure it transfered correctly. Don't remove originals or create a link.
                    return null;
                }
                
            }
            catch (UnauthorizedAccessException)
            {
                DialogResult r = DialogResult.Retry;
                // The dialog comes before each delete, so even after Cancel one more delete is
                // tried; the loop ends when the folder is gone or the user cancels.
                while (r == DialogResult.Retry && Directory.Exists(SteamGameDir))
                {
                    r = MessageBox.Show("'" + SteamDir +"' "+ WARNING_FILES_IN_USE, "SteamTool Warning", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation);
                    try
                    {
                        Directory.Delete(SteamGameDir, true);
                    }
                    catch (Exception) { }
                }

                // The folder still existing means the user gave up; the banner and a dialog then
                // show the manual steps.
                if (Directory.Exists(SteamGameDir))
                {
                    ShowWarning(WARNING_UNABLE_TO_DELETE);
                    MessageBox.Show(warningMessage, "SteamTool Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // The junction is created only once the Steam folder is gone.
                    JunctionPoint.Create(SteamGameDir, GameDirStorage, true);
                    ShowSuccess("SteamTool was able to copy files that were in use. \n\nSuccessfully moved " + gameDir + " to Storage");
                    return gameDir;
                }

            }
            catch (Exception x)
            {
                // Any other exception is stored in lastErrorText and reported with manual steps,
                // and the method returns null.
                lastErrorText = "" + x;
                MessageBox.Show("ERROR: Not all files could be removed from the Steam folder to create the link. \n\nTo finish moving '" + gameDir + "' to storage, Exit Steam and delete the '" + gameDir + "' folder in your SteamApps/Common/ folder. When you re-select the game in the right pane, you will be able choose 'Link to Steam'.");
            }
            return null;
        }

        /// <summary>
        /// Links a stored game into Steam without copying; returns gameDir on success, null when
        /// the Steam path exists, is a junction, or the stored folder is missing.
        /// </summary>
        public string LinkGameToSteam(string gameDir)
        {
            string SteamGameDir = GetSteamGameDir(gameDir);
            string GameDirStorage = GetStorageGameDir(gameDir);

            if (!Directory.Exists(SteamGameDir) && Directory.Exists(GameDirStorage) && !JunctionPoint.Exists(SteamGameDir))
            {
                JunctionPoint.Create(SteamGameDir, GameDirStorage, true);
                return gameDir;
            }

            return null;
            
        }

        /// <summary>
        /// Copies a stored game back into Steam's common folder and removes the storage copy;
        /// returns gameDir when the copy's size matches, null otherwise.
        /// </summary>
        public string MoveGameToSteam(string gameDir)
        {
            string SteamGameDir = GetSteamGameDir(gameDir);
            string GameDirStorage = GetStorageGameDir(gameDir);
            string StorageDir = GameDirStorage.Replace(@"\\", @"\");

            string WARNING_UNABLE_TO_DELETE = "SteamTool couldn't remove all of the files from " + StorageDir + " (files were in use).\n\nExit Steam and delete the '" + gameDir + "' folder in Storage using Explorer.";


            try
            {
                // The junction is removed first because the copy's destination is the same path
                // the junction occupies.
                if (JunctionPoint.Exists(SteamGameDir))
                {
                    //Remove the junction.
                    JunctionPoint.Delete(SteamGameDir);
                    //Save the original size of the folder before the move
                    long originalSize = CalculateDirectorySize(new DirectoryInfo(GameDirStorage),true);
                    // StartCopy recreates the Steam folder at the path the junction left free.
                    StartCopy(GameDirStorage, SteamGameDir);

                    long newSize = CalculateDirectorySize(new DirectoryInfo(SteamGameDir),true);

                    // As in MoveGameToStorage, only total byte counts are compared.
                    if (newSize >= 0 && newSize == originalSize)
                    {
                        for (int attempt = 0; attempt < 3; attempt++)
                        {
                            try { Directory.Delete(GameDirStorage, true); } catch (IOException) { }
                            if (!Directory.Exists(GameDirStorage))
                            {
                                break;
                            }
                            Thread.Sleep(1000);
                        }

                        // A leftover storage folder does not undo the move: the banner warns, and
                        // gameDir is still returned because the Steam copy is complete.
                        if (Directory.Exists(GameDirStorage))
                        {
                            ShowWarning("SteamTool has copied the game successfully to Steam install, but wasn't able to remove the '"+gameDir+"' folder from your Storage drive (files were in use).\n\n Use the Explore Folder button on your Storage drive, review the contents of the '"+gameDir+"' folder, and remove the folder itself to get rid of any warnings.");
                            MessageBox.Show(warningMessage, "SteamTool Error");
                        }
                        
                        return gameDir;
                    }
                    else
                    {
                        // On a mismatch the storage copy is kept and null is returned.
                        MessageBox.Show("WARNING: File size copied to the Steam folder (" + newSize + ") does not match the file size copied from Storage (" + originalSize + ").\n\nThe original has not been deleted from " + StorageDir);
                        return null;
                    }
                }
                else
                {
                    // Without a junction nothing is moved; a real Steam folder of the same name
                    // only adds an explanation.
                    if (Directory.Exists(SteamGameDir))
                    {
                        MessageBox.Show("A folder named '"+gameDir+"' already exists in your Steam folder.\nMove or delete your Steam '" + gameDir + "' folder first to continue.");
                        return null;
                    }
                    return null;
                }
            }
            catch (UnauthorizedAccessException)
            {
                // Same Retry/Cancel loop as the storage move, but it deletes the storage copy;
                // both catch paths end at the final return null, so taskStartButton_Click adds no
                // second success message.
                DialogResult r = DialogResult.Retry;
                while (r == DialogResult.Retry && Directory.Exists(GameDirStorage))
                {
                    r = MessageBox.Show("'" + StorageDir + "' " + WARNING_FILES_IN_USE, "SteamTool Warning", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation);
                    try //Clean up if possible.
                    {
                        Directory.Delete(GameDirStorage, true);
                    }
                    catch (Exception) { }
                }

                if (Directory.Exists(GameDirStorage))
                {
                    ShowWarning(WARNING_UNABLE_TO_DELETE);
                    MessageBox.Show(warningMessage, "SteamTool Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    ShowSuccess("SteamTool was able to copy files that were in use. \n\nSuccesfully moved " + gameDir + " to Steam");
                }
            }
            catch (Exception x)
            {
                lastErrorText = "" + x;
                // The exception text is kept in lastErrorText, and the message tells the user to
                // remove the extra storage folder.
                MessageBox.Show("ERROR: Not all files could be removed from the Storage folder.\nTo remove any warnings, close any programs that are using the files, and remove the extra '" + gameDir + "' from your storage folder.");
            }

            return null;
        }

        /// <summary>
        /// The banner switches to SUCCESS with the Apply image; warningBox_Click tells the two
        /// states apart by the label text.
        /// </summary>
        private void ShowSuccess(string succ)
        {
            warningLabel.Text = "SUCCESS";
            warningLabel.ForeColor = SystemColors.ControlLight;
            warningLabel.Visible = true;
            warningBox.Visible = true;
            warningBox.Image = Resources.Apply;
            warningMessage = succ;
            UpdateHealthButton();
        }

        /// <summary>
        /// The text "WARNING" set here is what warningBox_Click checks for.
        /// </summary>
        private void ShowWarning(string warn)
        {
            warningLabel.ForeColor = Color.Goldenrod;
            warningLabel.Visible = true;
            warningBox.Image = Resources.Warning;
            warningBox.Visible = true;
            warningLabel.Text = "WARNING";
            warningMessage = warn;
            UpdateHealthButton();
        }

        /// <summary>
        /// Only hides the banner; warningMessage keeps its last text.
        /// </summary>
        private void HideWarning()
        {
            warningBox.Visible = false;
            warningLabel.Visible = false;
        }

        /// <summary>
        /// Full rescan: AssignSteamPath rescans Steam and may rediscover storage, then the storage
        /// list is rebuilt against the new junction_targets.
        /// </summary>
        private void detectButton_Click(object sender, EventArgs e)
        {
            AssignSteamPath();
            if (gamesPath != null)
                UpdateGamesListBox(gamesPath, commonPath);
            UpdateUIElements();
            linkButton.Visible = false;
        }

        /// <summary>
        /// Directory.Exists(null) is false, so with no storage folder chosen the click only plays a
        /// sound.
        /// </summary>
        private void moveToStorageButton_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(gamesPath))
            {
                prepareMoveOne(steamListBox);
            }
            else SystemSounds.Asterisk.Play();
        }

        private void moveToSteamButton_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(gamesPath))
            {
                prepareMoveOne(gamesListBox);
            }
            else SystemSounds.Asterisk.Play();
        }

        /// <summary>
        /// The selected game name and its boxed byte size, passed from prepareMoveOne to
        /// taskStartButton_Click; CloseTaskPanel clears both lists.
        /// </summary>
        List<object> folder = new List<object>();
        List<object> foldersize = new List<object>();

        /// <summary>
        /// Runs the prepared move and hides Start and Cancel until it returns; StartCopy pumps
        /// messages, so the window stays responsive during the copy.
        /// </summary>
        private void taskStartButton_Click(object sender, EventArgs e)
        {
            // The label's previous text is restored when the move ends.
            string defText = progressLabel.Text;
            progressLabel.Text = "Moving files... Do not close this window.";
            taskStartButton.Visible = false;
            taskCloseButton.Visible = false;
            progressLabel.Visible = true;
            fileCopyBar.Visible = true;

            if (target == "storage")
            {
                string moveResult;
                //Update storage listbox with moved files.
                if ((moveResult = MoveGameToStorage(folder.ElementAt(0).ToString())) != null)
                {
                    ShowSuccess("Successfully moved '" + moveResult + "' to storage.");
                    gamesDirButton.Visible = false;
                    storageExploreButton.Visible = true;
                }
                
                // CloseTaskPanel nulls target, so the "steam" branch below cannot also run.
                CloseTaskPanel();

                // Steam is rescanned before storage because the storage scan checks against the
                // junction targets the Steam scan collects.
                UpdateSteamListBox(commonPath);
                UpdateGamesListBox(gamesPath, commonPath);
                UpdateUIElements();
            }
            if (target == "steam")
            {
                string moveResult;
                if ((moveResult = MoveGameToSteam(folder.ElementAt(0).ToString())) != null)
                {
                    ShowSuccess("Successfully moved '" + moveResult + "' to Steam folder");
                }

                CloseTaskPanel();

                UpdateSteamListBox(commonPath);
                UpdateGamesListBox(gamesPath, commonPath);
                UpdateUIElements();
            }

            taskStartButton.Visible = true;
            taskCloseButton.Visible = true;
            progressLabel.Text = defText;
        }

        private void steamExploreButton_Click(object sender, EventArgs e)
        {
            // Starting a folder path opens it in the shell's file browser.
            System.Diagnostics.Process.Start(commonPath);
        }

        private void storageExploreButton_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(gamesPath);
        }

        /// <summary>
        /// Toggles the about panel centred on the active form, 15 pixels above centre; the icon
        /// shows Apply while the panel is open and Question while it is closed.
        /// </summary>
        private void aboutIconBox_Click(object sender, EventArgs e)
        {
            aboutPanel.Left = (Form.ActiveForm.Width - aboutPanel.Width) / 2;
            aboutPanel.Top = (Form.ActiveForm.Height - aboutPanel.Height) / 2 - 15;
            if (aboutPanel.Visible)
            {
                aboutIconBox.Image = Resources.Question;
            }
            else
            {
                aboutIconBox.Image = Resources.Apply;
            }
            aboutPanel.Visible = !aboutPanel.Visible;
        }

        /// <summary>
        /// Opens the project page in the default handler.
        /// </summary>
        private void siteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.toolsite.example/steam");
        }


        /// <summary>
        /// Links the selected stored game into Steam and refreshes both lists; on failure the user
        /// is told to remove the Steam folder first.
        /// </summary>
        private void linkButton_Click(object sender, EventArgs e)
        {
            if (gamesListBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select an unlinked game to link into Steam");
                return;
            }
            string linkResult;
            if ((linkResult = LinkGameToSteam(((string)gamesListBox.Items[gamesListBox.SelectedIndex]))) != null)
            {
                ShowSuccess("Successfully linked '" + gamesListBox.Items[gamesListBox.SelectedIndex] + "' into Steam.");
                UpdateSteamListBox(commonPath);
                UpdateGamesListBox(gamesPath, commonPath);
                // Recollects junction targets and broken links after both list scans.
                countJunctions(commonPath);
                UpdateUIElements();
                linkButton.Visible = false;
                linkedLabel.Visible = false;
            }
            else
            {
                MessageBox.Show("Unable to create link for " + gamesListBox.Items[gamesListBox.SelectedIndex] + ". Please remove the steamapps/common/" + gamesListBox.Items[gamesListBox.SelectedIndex] + " folder first, re-select this game, and choose 'Link to Steam' at the bottom right.");
            }
        }

        /// <summary>
        /// Unlike warningBox_Click, this shows the Warning caption whether the banner reads WARNING
        /// or SUCCESS.
        /// </summary>
        private void warningLabel_Click(object sender, EventArgs e)
        {
                MessageBox.Show(warningMessage, "Warning",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        }

        #region Selection Changes
        /// <summary>
        /// Shows one of three states for the selected stored game: Link button, LINKED label or
        /// duplicate warning.
        /// </summary>
        private void gamesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gamesListBox.SelectedIndex == -1)
            {
                return;
            }
            string game = (string)gamesListBox.Items[gamesListBox.SelectedIndex];
            string steamGamePath = GetSteamGameDir(game);
            string storagePath = GetStorageGameDir(game);

            linkButton.Visible = false;
            linkedLabel.Visible = false;
            HideWarning();

            // Link is offered only when Steam has no folder or junction of that name; the branch
            // order keeps a junction from also counting as a duplicate.
            if (!Directory.Exists(steamGamePath) && Directory.Exists(storagePath) && !JunctionPoint.Exists(steamGamePath))
            {
                linkButton.Visible = true;
            }
            else if (Directory.Exists(storagePath) && JunctionPoint.Exists(steamGamePath))
            {
                linkedLabel.Visible = true;
            }
            else if (Directory.Exists(storagePath) && Directory.Exists(steamGamePath))
            {
                ShowWarning(WARNING_DUPLICATE);
            }
            
        }

        /// <summary>
        /// Warns when a real Steam folder and a storage folder share a name.
        /// </summary>
        private void steamListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (steamListBox.SelectedIndex == -1)
            {
                return;
            }
            string game = (string)steamListBox.Items[steamListBox.SelectedIndex];
            string steamGamePath = GetSteamGameDir(game);
            string destPath = GetStorageGameDir(game);
            HideWarning();
            if (Directory.Exists(destPath) && Directory.Exists(steamGamePath) && !JunctionPoint.Exists(steamGamePath))
            {
                ShowWarning(WARNING_DUPLICATE);
            }
        }
        #endregion

        private void reshowLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show(firstTimeNotice,"SteamTool Library Manager");
        }

        /// <summary>
        /// Chooses the dialog caption by the banner label text set in ShowWarning and ShowSuccess.
        /// </summary>
        private void warningBox_Click(object sender, EventArgs e)
        {
            if (warningLabel.Text == "WARNING")
            {
                MessageBox.Show(warningMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show(warningMessage, "Success");
            }
        }

        /// <summary>
        /// F5 on the form rescans like Refresh, but does not hide the Link button; AssignSteamPath
        /// updates the UI itself.
        /// </summary>
        private void SteamRelocate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                AssignSteamPath();
                if (gamesPath != null)
                    UpdateGamesListBox(gamesPath, commonPath);
            }
        }

        /// <summary>
        /// Same F5 rescan as the form handler, for keys released while this list has focus.
        /// </summary>
        private void steamListBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                AssignSteamPath();
                if (gamesPath != null)
                    UpdateGamesListBox(gamesPath, commonPath);
            }
        }

        /// <summary>
        /// Same F5 rescan, for the storage list.
        /// </summary>
        private void gamesListBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                AssignSteamPath();
                if (gamesPath != null)
                    UpdateGamesListBox(gamesPath, commonPath);
            }
        }

        /// <summary>
        /// Clicking anywhere on the open panel closes it and restores the Question icon, mirroring
        /// aboutIconBox_Click without repositioning.
        /// </summary>
        private void aboutPanel_MouseClick(object sender, MouseEventArgs e)
        {
            if (aboutPanel.Visible)
            {
                aboutIconBox.Image = Resources.Question;
            }
            else
            {
                aboutIconBox.Image = Resources.Apply;
            }
            aboutPanel.Visible = !aboutPanel.Visible;
        }

        /// <summary>
        /// Only the window height is saved, since the width is fixed at 650 by the size limits.
        /// </summary>
        private void SteamRelocate_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.WinHeight = Height;
            Settings.Default.Save();
        }

        /// <summary>
        /// A saved height below the minimum is ignored; otherwise the window is centred vertically
        /// on the primary screen: height 500 on a 1080-pixel screen gives Top 290.
        /// </summary>
        private void SteamRelocate_Shown(object sender, EventArgs e)
        {
            if (Settings.Default.WinHeight >= MinimumSize.Height)
            {
                Height = Settings.Default.WinHeight;
                Top = (Screen.PrimaryScreen.Bounds.Height - Height) / 2;
            }
        }

        /// <summary>
        /// Shows up to two dialogs, one for stored games without a junction and one for broken
        /// junctions, each listing its folders in quotes.
        /// </summary>
        private void healthButton_Click(object sender, EventArgs e)
        {
            if (error_not_in_source.Count > 0)
            {
                string message = "These games are in your Storage folder, but are not yet available within Steam:\n\n";
                for (int i = 0; i < error_not_in_source.Count; i++)
                {
                    message = message + "'" + error_not_in_source[i] + "'\n";
                }
                message += "\nTo add a stored game into your Steam Library, highlight the game in Storage, and press the 'Link to Steam' button.";
                MessageBox.Show(message, "SteamTool Message – Notice");
            }
            if (error_not_in_destination.Count > 0)
            {
                string message = "It looks as if there are some broken links in your steam folder. This can happen if you move games out of your Storage folder while they are still linked to Steam.\n\n";
                for (int i = 0; i<error_not_in_destination.Count; i++)
                {
                        message = message + "'" + error_not_in_destination[i] + "'\n";
                }
                message += "\nYou may want to remove these dead links using Windows Explorer, or to move these games back into Storage.";
                MessageBox.Show(message, "SteamTool Message – Notice");
            }

        }
    }
}
