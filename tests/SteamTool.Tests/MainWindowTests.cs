/*
 * Drives the main window's tasks end to end. Each test has Ui lay out a Steam folder and a storage
 * folder, register Steam and open SteamRelocate. It then clicks, selects or presses keys by
 * control name and checks the folders on disk, the two lists, the labels and the message boxes Ui
 * recorded. Tests run one at a time because each Ui writes the same steam command key in the
 * registry and waits on Form.ActiveForm.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SteamTool.Tests
{
    /// <summary>The tasks of the main window, driven through SteamRelocate as Program creates it.</summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartListsSteamGamesAndFindsStorageFromJunction()
        {
            // GameC is stored and linked from Steam's common folder, and the test expects the
            // storage path to be found from that link.
            using (Ui ui = new Ui(new[] { "GameA", "GameB" }, "GameC*"))
            {
                ui.Open();
                // The linked GameC is expected only in the storage list, not among the Steam
                // games.
                Assert.Equal(new[] { "GameA", "GameB" }, ui.Items("steamListBox").OrderBy(g => g));
                Assert.Equal(ui.Storage, ui.Get<TextBox>("gamesDirTextBox").Text);
                Assert.Equal(new[] { "GameC" }, ui.Items("gamesListBox"));
                // No box at all: with storage found, the first-time guide is expected to stay
                // hidden.
                Assert.Empty(ui.Messages);
                Assert.Contains("MB free", ui.Get<Label>("storageGamesLabel").Text);
            }
        }

        [Fact]
        public void BrowseAfterFirstTimeGuideTakesEmptyFolder()
        {
            using (Ui ui = new Ui(new[] { "GameA" }))
            {
                ui.Open();
                // With no stored games there is no link to follow, so opening is expected to show
                // the guide.
                Assert.StartsWith("How to get started", ui.Messages.Single());
                ui.FolderToPick = ui.Storage;
                ui.Click("gamesDirButton");
                Assert.Equal(ui.Storage, ui.Get<TextBox>("gamesDirTextBox").Text);
                Assert.Equal("Storage Folder (ready for use):", ui.Get<Label>("storageLocationLabel").Text);
                Assert.Empty(ui.Items("gamesListBox"));
                Assert.Single(ui.Messages);
            }
        }

        [Fact]
        public void MoveToStorageCopiesAndLeavesJunction()
        {
            using (Ui ui = new Ui(new[] { "GameA", "GameB" }, "GameC*"))
            {
                ui.Open();
                ui.Select("steamListBox", "GameA");
                ui.Click("moveToStorageButton");
                Assert.True(ui.Get<Panel>("taskPanel").Visible);
                // GameA holds 1510 bytes, 1505 in game.pak and 5 in readme.txt, and the label is
                // expected to read 1 MB for it, followed by a newline.
                Assert.Equal("1 MB - GameA\n", ui.Get<Label>("taskGameLabel").Text);
                Assert.Contains("MB free", ui.Get<Label>("beforeLabel").Text);
                Assert.Contains("MB free", ui.Get<Label>("afterLabel").Text);
                ui.Click("taskStartButton");
                Assert.False(ui.Get<Panel>("taskPanel").Visible);
                // After the copy, IsLink must see a reparse point at Steam's GameA, and the stored
                // copy must keep the file text.
                Assert.True(Ui.IsLink(Path.Combine(ui.Common, "GameA")));
                Assert.Equal("GameA", File.ReadAllText(Path.Combine(ui.Storage, "GameA", "readme.txt")));
                Assert.Equal(new[] { "GameB" }, ui.Items("steamListBox"));
                Assert.Equal(new[] { "GameA", "GameC" }, ui.Items("gamesListBox").OrderBy(g => g));
                Assert.Equal("SUCCESS", ui.Get<Label>("warningLabel").Text);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void MoveToSteamRemovesJunctionAndCopiesBack()
        {
            using (Ui ui = new Ui(new[] { "GameA" }, "GameC*"))
            {
                ui.Open();
                ui.Select("gamesListBox", "GameC");
                ui.Click("moveToSteamButton");
                Assert.Equal("Preparing Move to Steam", ui.Get<Label>("taskDescriptionLabel").Text);
                ui.Click("taskStartButton");
                // Moving back removes the link, copies the folder into Steam and deletes the
                // stored copy, so GameC leaves the storage list.
                Assert.False(Ui.IsLink(Path.Combine(ui.Common, "GameC")));
                Assert.Equal("GameC", File.ReadAllText(Path.Combine(ui.Common, "GameC", "readme.txt")));
                Assert.False(Directory.Exists(Path.Combine(ui.Storage, "GameC")));
                Assert.Equal(new[] { "GameA", "GameC" }, ui.Items("steamListBox").OrderBy(g => g));
                Assert.Empty(ui.Items("gamesListBox"));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void SelectionShowsLinkLinkedAndDuplicateStates()
        {
            // Three storage states in one layout: GameA unlinked in both places, GameB stored
            // without a link, GameC stored and linked.
            using (Ui ui = new Ui(new[] { "GameA" }, "GameA", "GameB", "GameC*"))
            {
                ui.Open();
                ui.Select("gamesListBox", "GameC");
                Assert.True(ui.Get<Label>("linkedLabel").Visible);
                ui.Select("gamesListBox", "GameA");
                Assert.Equal("WARNING", ui.Get<Label>("warningLabel").Text);
                Assert.True(ui.Get<Label>("warningLabel").Visible);
                ui.Select("gamesListBox", "GameB");
                // With no GameB in Steam, the link button is offered and no warning is shown.
                Assert.True(ui.Get<Button>("linkButton").Visible);
                Assert.False(ui.Get<Label>("warningLabel").Visible);
                ui.Click("linkButton");
                Assert.True(Ui.IsLink(Path.Combine(ui.Common, "GameB")));
                Assert.Equal("SUCCESS", ui.Get<Label>("warningLabel").Text);
                ui.Select("gamesListBox", "GameB");
                Assert.True(ui.Get<Label>("linkedLabel").Visible);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void RefreshButtonRereadsRegistryAndRescans()
        {
            using (Ui ui = new Ui(new[] { "GameA" }, "GameC*"))
            using (Ui other = new Ui(new[] { "GameX", "GameY" }, "GameZ*"))
            {
                // Both constructors registered their own root and other ran last, so ui's root
                // must be registered again before opening.
                Ui.Register(ui.Root);
                ui.Open();
                Ui.MakeGame(ui.Common, "GameB");
                ui.Click("detectButton");
                Assert.Equal(new[] { "GameA", "GameB" }, ui.Items("steamListBox").OrderBy(g => g));
                Ui.Register(other.Root);
                ui.Click("detectButton");
                // Once the registry names other's root, only GameX and GameY are expected, and the
                // linked GameZ stays out of the Steam list.
                Assert.Equal(new[] { "GameX", "GameY" }, ui.Items("steamListBox").OrderBy(g => g));
            }
        }

        [Fact]
        public void F5InWindowAndEitherListRescans()
        {
            using (Ui ui = new Ui(new[] { "GameA" }, "GameC*"))
            {
                ui.Open();
                Ui.MakeGame(ui.Common, "GameB");
                // F5 goes to the Steam list, then to the storage list and to the form, and each is
                // expected to rescan.
                ui.PressF5(ui.Get<ListBox>("steamListBox"));
                Assert.Equal(new[] { "GameA", "GameB" }, ui.Items("steamListBox").OrderBy(g => g));
                Ui.MakeGame(ui.Storage, "GameD");
                ui.PressF5(ui.Get<ListBox>("gamesListBox"));
                Assert.Equal(new[] { "GameC", "GameD" }, ui.Items("gamesListBox").OrderBy(g => g));
                Ui.MakeGame(ui.Common, "GameE");
                ui.PressF5(ui.Form);
                Assert.Contains("GameE", ui.Items("steamListBox"));
            }
            // Before any storage folder is chosen or found.
            using (Ui ui = new Ui(new[] { "GameA" }))
            {
                // Without any storage folder, F5 is still expected to refresh the Steam list.
                ui.Open();
                Ui.MakeGame(ui.Common, "GameB");
                ui.PressF5(ui.Get<ListBox>("steamListBox"));
                Assert.Equal(new[] { "GameA", "GameB" }, ui.Items("steamListBox").OrderBy(g => g));
            }
        }

        [Fact]
        public void MessagesListStoredGamesNotLinked()
        {
            using (Ui ui = new Ui(new[] { "GameA" }, "GameB", "GameC*"))
            {
                ui.Open();
                Assert.True(ui.Get<Button>("healthButton").Visible);
                ui.Click("healthButton");
                Assert.Contains("'" + Path.Combine(ui.Storage, "GameB") + "'", ui.Messages.Single());
                // Unlinked stored games are expected by quoted full path, and the linked GameC is
                // left out.
                Assert.DoesNotContain("GameC", ui.Messages.Single());
            }
        }

        [Fact]
        public void WarningLabelAndIconShowLastMessage()
        {
            using (Ui ui = new Ui(new[] { "GameA" }, "GameA", "GameB", "GameC*"))
            {
                ui.Open();
                // GameA in both places puts the window in its warning state.
                ui.Select("steamListBox", "GameA");
                ui.Click("warningBox");
                ui.Select("gamesListBox", "GameB");
                ui.Click("linkButton");
                ui.Click("warningBox");
                ui.Click("warningLabel");
                // Linking raises no box, so the three boxes come from the icon, the icon again and
                // the label. The label is expected to repeat the last text under the Warning
                // caption even after a success.
                Assert.Equal(new[] { "Warning", "Success", "Warning" }, ui.Captions);
                Assert.StartsWith("The selected game folder exists in both locations.", ui.Messages[0]);
                Assert.Equal("Successfully linked 'GameB' into Steam.", ui.Messages[1]);
                Assert.Equal(ui.Messages[1], ui.Messages[2]);
            }
        }

        [Fact]
        public void AboutPanelTogglesAndReshowsGuide()
        {
            using (Ui ui = new Ui(new[] { "GameA" }, "GameC*"))
            {
                ui.Open();
                ui.Click("aboutIconBox");
                Assert.True(ui.Get<Panel>("aboutPanel").Visible);
                ui.Click("reshowLink");
                // A stored, linked game means no guide was shown on opening, so Single holds only
                // the reshown one.
                Assert.StartsWith("How to get started", ui.Messages.Single());
                ui.Click("aboutTitleLabel");
                Assert.False(ui.Get<Panel>("aboutPanel").Visible);
            }
        }

        [Fact]
        public void HeightIsSavedOnClosingAndRestored()
        {
            using (Ui ui = new Ui(new[] { "GameA" }, "GameC*"))
            {
                ui.Open().Height = 420;
                // Pump gives the new height at least five rounds to settle before the close saves
                // it.
                Ui.Pump();
                ui.Form.Close();
                ui.Open();
                // Pump keeps looping, for up to 200 rounds of 10 ms, until the restored height
                // shows.
                Ui.Pump(() => ui.Form.Height == 420);
                Assert.Equal(420, ui.Form.Height);

                // Closed and opened again while another window of the application is active.
                using (Form other = new Form { Height = 500 })
                {
                    ui.Form.Height = 450;
                    other.Show();
                    // The close below then runs while another window is active; 450 must still
                    // come back for this window while the other keeps 500.
                    Ui.Pump(() => Form.ActiveForm == other);
                    ui.Form.Close();
                    ui.Open();
                    Ui.Pump(() => ui.Form.Height == 450);
                    Assert.Equal(450, ui.Form.Height);
                    Assert.Equal(500, other.Height);
                }
            }
        }
    }
}
