/*
 * Checks the wizard tabs of the main window. Next and Prev move between top-level pages, and an
 * export type and its settings and output pages select each other in both directions. Arrow pages
 * cannot stay selected, and settings persist across a close and restart.
 */
using System.Windows.Forms;
using Xunit;

namespace trk2googlemaps.Tests
{
	public class WizardTests
	{
		[Fact]
		public void NextAndPrevStepThroughTheWizardAndTheExportTypeSelectsItsPages()
		{
			using (FormHelper h = new FormHelper())
			{
				TabControl wizard = h.Get<TabControl>("tabControlWizard");
				Assert.Same(h.Get<TabPage>("tabPageTopInput"), wizard.SelectedTab);
				// From the input page, Next goes to type selection.
				h.Get<Button>("buttonNextInput").PerformClick();
				Assert.Same(h.Get<TabPage>("tabPageTopSelectType"), wizard.SelectedTab);
				// Checking a type selects the matching settings and output pages at once.
				h.Get<RadioButton>("radioButtonExportKML").Checked = true;
				Assert.Same(h.Get<TabPage>("tabPageSettingKML"), h.Get<TabControl>("tabControlSetting").SelectedTab);
				Assert.Same(h.Get<TabPage>("tabPageOutputKML"), h.Get<TabControl>("tabControlOutput").SelectedTab);
				// These are two steps: type selection to settings, then settings to output.
				h.Get<Button>("buttonNextSelectType").PerformClick();
				h.Get<Button>("buttonNext").PerformClick();
				Assert.Same(h.Get<TabPage>("tabPageTopOutput"), wizard.SelectedTab);
				h.Get<Button>("buttonPrevOutput").PerformClick();
				Assert.Same(h.Get<TabPage>("tabPageTopSettings"), wizard.SelectedTab);
			}
		}

		[Fact]
		public void AnArrowPageIsNeverLeftSelected()
		{
			using (FormHelper h = new FormHelper())
			{
				TabControl wizard = h.Get<TabControl>("tabControlWizard");
				// Selecting an arrow page moves the selection on to the settings page after it.
				wizard.SelectedTab = h.Get<TabPage>("tabPageTopRightArrow2");
				Assert.Same(h.Get<TabPage>("tabPageTopSettings"), wizard.SelectedTab);
			}
		}

		[Fact]
		public void ChoosingASettingsPageChecksItsExportType()
		{
			using (FormHelper h = new FormHelper())
			{
				h.Get<TabControl>("tabControlWizard").SelectedTab = h.Get<TabPage>("tabPageTopSettings");
				// The link works the other way too: choosing a settings page checks its radio
				// button and selects its output page.
				h.Get<TabControl>("tabControlSetting").SelectedTab = h.Get<TabPage>("tabPageSettingGPX");
				Assert.True(h.Get<RadioButton>("radioButtonExportGPX").Checked);
				Assert.Same(h.Get<TabPage>("tabPageOutputGPX"), h.Get<TabControl>("tabControlOutput").SelectedTab);
			}
		}
	
		[Fact]
		public void TheSettingsAreThereAgainAfterClosingAndRestarting()
		{
			string title = "Title " + System.Guid.NewGuid();
			using (FormHelper h = new FormHelper())
			{
				h.Get<TextBox>("textBoxHTMLtitle").Text = title;
				h.Get<RadioButton>("radioButtonExportGPX").Checked = true;
				// Closing writes the settings that the next start reads.
				h.Form.Close();
			}
			// Each start reads what the last closing wrote; a setting nobody changed keeps its default.
			for (int i = 0; i < 2; i++)
			{
				Properties.Settings.Default.Reload();
				using (FormHelper h = new FormHelper(false))
				{
					Assert.Equal(title, h.Get<TextBox>("textBoxHTMLtitle").Text);
					Assert.True(h.Get<RadioButton>("radioButtonExportGPX").Checked);
					// VersionUrl is never set here, so it must still hold its default.
					Assert.Equal("http://127.0.0.1:8000/version.txt", Properties.Settings.Default.VersionUrl);
					h.Form.Close();
				}
			}
		}
	}
}
