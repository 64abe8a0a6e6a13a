/*
 * Checks that App.xaml's StartupUri names a page compiled into the StylingDemo assembly. It reads
 * the StartupUri from the copied App.xaml, turns it into a .baml resource key, and looks for that
 * key in the assembly's g.resources table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace StylingDemo.Tests
{
    public class StartTests
    {
        /// <summary>
        /// App.xaml's StartupUri opens a page that the markup compiler put into the program's resources.
        /// </summary>
        [Fact]
        public void StartupUriNamesAPageCompiledIntoTheProgram()
        {
            var app = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "App.xaml"));
            var startupUri = (string)app.Root.Attribute("StartupUri");
            // Traced: "MainWindow.xaml" becomes "MainWindow.baml", then "mainwindow.baml";
            // lowercasing matters because the later match is case-sensitive.
            var baml = Path.ChangeExtension(startupUri, ".baml").ToLowerInvariant();

            var keys = new List<string>();
            using (var stream = Assembly.Load("StylingDemo").GetManifestResourceStream("StylingDemo.g.resources"))
            using (var reader = new ResourceReader(stream))
            {
                var entries = reader.GetEnumerator();
                while (entries.MoveNext())
                {
                    keys.Add((string)entries.Key);
                }
            }

            // A StartupUri with a folder keeps that folder in the key.
            Assert.Contains(baml, keys);
        }
    }
}
