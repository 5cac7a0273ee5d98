/*
 * Loads the built WPF executable and checks two things: the start page named in App.xaml is
 * compiled into its resources, and a freshly created Person fails validation on Name alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

public class StartTest
{
    static readonly string Src = AppContext.BaseDirectory + "../../../../../src/WpfApplication3/";
    /// <summary>
    /// Needs a Debug net48 build of the app to exist before the tests run.
    /// </summary>
    static readonly Assembly Exe = Assembly.LoadFrom(Src + "bin/Debug/net48/WpfApplication3.exe");

    [Fact]
    public void StartupUriPageIsCompiledIn()
    {
        var start = (string)XElement.Load(Src + "App.xaml").Attribute("StartupUri");
        using var pages = new ResourceReader(Exe.GetManifestResourceStream("WpfApplication3.g.resources"));
        // Compiled page keys are lowercase BAML paths, so "MainWindow.xaml" becomes
        // "mainwindow.baml" before matching.
        Assert.Contains(Path.ChangeExtension(start, ".baml").ToLowerInvariant(),
            pages.Cast<DictionaryEntry>().Select(page => (string)page.Key));
    }

    [Fact]
    public void PersonWithoutNameIsInvalid()
    {
        var person = Exe.CreateInstance("WpfApplication3.Person");
        var errors = new List<ValidationResult>();
        Assert.False(Validator.TryValidateObject(person, new ValidationContext(person), errors, true));
        // Single throws unless exactly one error names exactly one member.
        Assert.Equal("Name", errors.Single().MemberNames.Single());
    }
}
