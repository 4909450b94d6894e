using System;
using System.IO;
using PluginEnabler;
using PluginEnabler.My;
using Xunit;

// Mono's Windows Forms opens its X display when the first form is made; with other tests running
// beside it that open fails now and then, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The program's main form and its settings class. One class, so that no two of these tests
// touch the program's default .cfg or the form at the same time.
public class PluginEnablerTests : IDisposable
{
    private readonly string _dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public PluginEnablerTests()
    {
        Directory.CreateDirectory(_dir);
    }

    public void Dispose()
    {
        Directory.Delete(_dir, true);
    }

    [Fact]
    public void TickingTheBoxSavesEnabledAndTheNextFormShowsItTicked()
    {
        string cfg = new XMLConfig().XMLPath;
        Assert.Equal("PluginEnabler.cfg", Path.GetFileName(cfg));
        File.Delete(cfg);
        try
        {
            frmEnabler form = MyProject.Forms.frmEnabler;
            form.Show();
            Assert.False(form.chkEnabled.Checked);
            form.chkEnabled.Checked = true;
            form.Close();
            Assert.Equal("Yes", new XMLConfig(cfg, XMLConfig.YesNoEnum.Yes)["ENABLED"]);

            frmEnabler next = MyProject.Forms.frmEnabler;
            Assert.NotSame(form, next);
            next.Show();
            Assert.True(next.chkEnabled.Checked);
            next.Close();
        }
        finally
        {
            File.Delete(cfg);
        }
    }

    [Fact]
    public void KeysMatchWhateverTheirCaseAndSpacesAndSettingOneAgainUpdatesIt()
    {
        XMLConfig config = new XMLConfig(Path.Combine(_dir, "keys.cfg"));
        config[" Enabled "] = "No";
        config["ENABLED"] = "Yes";

        Assert.Equal(1, config.KeyCount());
        Assert.Equal("Yes", config["enabled"]);
        config.Remove("  eNaBlEd");
        Assert.Equal(0, config.KeyCount());
        Exception missing = Assert.Throws<Exception>(() => config.Remove("Enabled"));
        Assert.Equal("Impossibile trovare la chiave specificata.", missing.Message);
    }

    [Fact]
    public void WhatSaveXMLWroteLoadXMLReadsBackAndAMissingFileCannotBeLoaded()
    {
        string path = Path.Combine(_dir, "saved.cfg");
        XMLConfig saved = new XMLConfig(path);
        saved["Enabled"] = "Yes";
        saved["Other"] = "value";
        saved.SaveXML();

        XMLConfig loaded = new XMLConfig(path, XMLConfig.YesNoEnum.Yes);
        Assert.Equal(2, loaded.KeyCount());
        Assert.Equal("Yes", loaded["Enabled"]);
        Assert.Equal("value", loaded["Other"]);

        string missingPath = Path.Combine(_dir, "missing.cfg");
        Exception missing = Assert.Throws<Exception>(() => new XMLConfig(missingPath).LoadXML());
        Assert.Equal("Impossibile caricare " + missingPath + ".", missing.Message);
    }
}
