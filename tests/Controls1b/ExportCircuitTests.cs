/*
 * Drives FormExportCircuit directly, without the started program, under a registry key made unique
 * with a fresh GUID. The first test exports a circuit that holds one black rectangle. It waits up
 * to 10 s for the background preview, scans the preview for a dark pixel, picks BMP and presses
 * OK. It then checks the export settings and the FileFormat value stored under the key. The second
 * test passes no circuit and counts how often the preview worker runs within one second. Each test
 * installs a plain SynchronizationContext with AutoInstall off; in finally it restores both and
 * deletes the key.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FluidDrawControls;
using GalriVia;
using Microsoft.Win32;
using Xunit;
using Layer = GalriVia.SydaRo.ComponentGraphics._c1a4_;

namespace Tests.Controls1b
{
    public class ExportCircuitTests
    {
        [Fact]
        public void CircuitExportedAsBitmapWithItsPreview()
        {
            // The circuit has no FTKB. Its temp-folder file name sets the export name, asserted
            // below as pump.bmp.
            FTCircuit circ = new FTCircuit((FTKB)null) { file_name = Path.Combine(Path.GetTempPath(), "pump.ct") };
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component);
            Layer layer = comp.GraphProps._f345f_("default");
            // One black 40 x 20 rectangle with thickness 2 on the default layer is all the preview
            // has to draw.
            layer._f35d9_(new[] { new Layer._s2a_ { _f34df_ = Layer._s2a_._f34db_.Rectangle, x1 = 0, y1 = 0, x2 = 40, y2 = 20, color = Color.Black, thickness = 2 } });
            circ.Components.Add(comp);
            // A fresh GUID keeps this run's stored settings apart from other runs and tests.
            string key = @"Software\Tests\Export" + Guid.NewGuid().ToString("N");
            // Mono's WinForms context posts to the thread that first used it, which under the test
            // runner need not be this one: the preview worker reports through a plain context instead.
            var previous = System.Threading.SynchronizationContext.Current;
            // With AutoInstall off, creating WinForms controls does not put a
            // WindowsFormsSynchronizationContext over the plain one set next.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Threading.SynchronizationContext());
            try
            {
                // 1169 and 827 are the page size in hundredths of an inch, the 11.69 x 8.27 used
                // for the pixel sizes below.
                using (var dialog = new FormExportCircuit(key, 1169, 827, circ, -1, null, "Export", false))
                {
                    dialog.Show();
                    var preview = (PictureBox)dialog.Controls.Find("pictureBox1", true)[0];
                    var watch = Stopwatch.StartNew();
                    // DoEvents pumps messages so the worker's result can reach the picture box.
                    // The 10 s bound stops a stalled preview from hanging the test, after which
                    // NotNull fails.
                    while (preview.Image == null && watch.ElapsedMilliseconds < 10000)
                        Application.DoEvents();
                    // the preview shows the circuit: dark pixels of its box on white
                    var image = (Bitmap)preview.Image;
                    Assert.NotNull(image);
                    bool drawn = false;
                    // The loops stop at the first pixel with brightness under 0.5, so an all-white
                    // preview leaves drawn false.
                    for (int x = 0; x < image.Width && !drawn; x++)
                        for (int y = 0; y < image.Height && !drawn; y++)
                            drawn = image.GetPixel(x, y).GetBrightness() < 0.5f;
                    Assert.True(drawn);

                    ((RadioButton)dialog.Controls.Find("radioButtonBMP", true)[0]).Checked = true;
                    ((Button)dialog.Controls.Find("ButtonOK", true)[0]).PerformClick();

                    Assert.Equal("BMP", dialog.export_settings.format);
                    Assert.Equal(Path.Combine(Path.GetTempPath(), "pump.bmp"), dialog.export_settings.filename);
                    // 100 % of 11.69 x 8.27 inches at 300 dpi
                    Assert.Equal(3507, dialog.export_settings.abs_pixel_width);
                    Assert.Equal(2481, dialog.export_settings.abs_pixel_height);
                }
                // the choice is kept for the next export
                using (RegistryKey saved = Registry.CurrentUser.OpenSubKey(key))
                    Assert.Equal("BMP", saved.GetValue("FileFormat"));
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                System.Threading.SynchronizationContext.SetSynchronizationContext(previous);
                // Passing false means no exception if the key was never written.
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }

        [Fact]
        public void PreviewWithNothingToDrawIsNotStartedAgain()
        {
            string key = @"Software\Tests\Export" + Guid.NewGuid().ToString("N");
            var previous = System.Threading.SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Threading.SynchronizationContext());
            try
            {
                // no circuit and no project: the preview has nothing to draw
                using (var dialog = new FormExportCircuit(key, 1169, 827, null, -1, null, "Export", false))
                {
                    dialog.Show();
                    // preview_worker is private, so it is read through reflection. The DoWork
                    // handler added here counts only runs after Show, and it uses Interlocked
                    // because BackgroundWorker runs DoWork on a pool thread.
                    var worker = (System.ComponentModel.BackgroundWorker)typeof(FormExportCircuit).GetField("preview_worker", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
                    int runs = 0;
                    worker.DoWork += (s, e) => System.Threading.Interlocked.Increment(ref runs);
                    var watch = Stopwatch.StartNew();
                    while (watch.ElapsedMilliseconds < 1000)
                        Application.DoEvents();
                    // More than two runs within the second fails the test.
                    Assert.InRange(runs, 0, 2);
                }
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                System.Threading.SynchronizationContext.SetSynchronizationContext(previous);
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }
    }
}
