/*
 * Checks that the main window refuses tasks it should not run. Each test lays out folders through
 * Ui, drives SteamRelocate by control name and reads back the message boxes that Ui records and
 * closes with Cancel. Besides the expected text, each test checks that the refused task left the
 * folders, lists and panels as they were.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SteamTool.Tests
{
    /// <summary>The refusals and error paths that the main window's tasks rest on.</summary>
    public class ErrorPathTests
    {
        [Fact]
        public void BrowseRefusesNonEmptyFolderAndSteamDriveWithoutAnyDrive()
        {
            using (Ui ui = new Ui(new[] { "GameA" }))
            {
                // With anyDrive false, Ui sets forceLetter to true, the case in which a storage
                // folder on Steam's drive is expected to be refused.
                ui.Open(anyDrive: false);
                // Root holds both the Steam and the Storage folders, so this pick is not empty.
                ui.FolderToPick = ui.Root;
                ui.Click("gamesDirButton");
                Assert.Equal("Selected folder is not empty. Please select an empty folder for storage.", ui.Messages.Last());
                // Storage is empty but lies under the same temporary root as Steam, so only the
                // drive rule is left to refuse it.
                ui.FolderToPick = ui.Storage;
                ui.Click("gamesDirButton");
                Assert.StartsWith("The storage folder cannot be placed on the same drive as Steam (/:)", ui.Messages.Last());
                Assert.Equal("", ui.Get<TextBox>("gamesDirTextBox").Text);
                Assert.True(ui.Get<Button>("gamesDirButton").Visible);
                // Three boxes: the first-time guide shown on opening, since no stored game leads
                // to storage, then the two refusals.
                Assert.Equal(3, ui.Messages.Count);
            }
        }

        [Fact]
        public void MoveToStorageRefusesNameAlreadyStoredAndCancelMovesNothing()
        {
            // GameA sits in both places as a plain folder, GameB only in Steam, and GameC is
            // stored and linked.
            using (Ui ui = new Ui(new[] { "GameA", "GameB" }, "GameA", "GameC*"))
            {
                ui.Open();
                ui.Select("steamListBox", "GameB");
                ui.Click("moveToStorageButton");
                ui.Click("taskCloseButton");
                Assert.False(ui.Get<Panel>("taskPanel").Visible);
                Assert.False(Directory.Exists(Path.Combine(ui.Storage, "GameB")));

                ui.Select("steamListBox", "GameA");
                ui.Click("moveToStorageButton");
                ui.Click("taskStartButton");
                // Single also shows that neither the opening nor the cancelled move raised a box.
                Assert.StartsWith("A folder named 'GameA' already exists in storage.", ui.Messages.Single());
                Assert.False(Ui.IsLink(Path.Combine(ui.Common, "GameA")));
                Assert.True(File.Exists(Path.Combine(ui.Common, "GameA", "readme.txt")));
                Assert.Equal(new[] { "GameA", "GameB" }, ui.Items("steamListBox").OrderBy(g => g));
            }
        }

        [Fact]
        public void MoveToSteamRefusesGameThatIsNotLinked()
        {
            using (Ui ui = new Ui(new[] { "GameA" }, "GameB", "GameC*"))
            {
                ui.Open();
                ui.Select("gamesListBox", "GameB");
                ui.Click("moveToSteamButton");
                Assert.Equal("You must first link 'GameB' to Steam before it can be moved.", ui.Messages.Single());
                Assert.False(ui.Get<Panel>("taskPanel").Visible);
                Assert.False(Directory.Exists(Path.Combine(ui.Common, "GameB")));
            }
        }

        [Fact]
        public void LinkToSteamRefusesWhenSteamFolderAppeared()
        {
            using (Ui ui = new Ui(new[] { "GameA" }, "GameB", "GameC*"))
            {
                ui.Open();
                ui.Select("gamesListBox", "GameB");
                Assert.True(ui.Get<Button>("linkButton").Visible);
                // The Steam folder is made after the selection, so the link button is already
                // shown when the name collides.
                Ui.MakeGame(ui.Common, "GameB");
                ui.Click("linkButton");
                Assert.StartsWith("Unable to create link for GameB.", ui.Messages.Single());
                Assert.False(Ui.IsLink(Path.Combine(ui.Common, "GameB")));
            }
        }
    }
}
