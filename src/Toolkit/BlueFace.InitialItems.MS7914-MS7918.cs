/*
 * Two board-specific layout routines for the BlueFace control, one per model in the method names.
 * Each routine points the background and back-panel images at that model's folder and places a few
 * back-panel elements. It then calls ClearAllItems and positions the element groups that model
 * uses. For most groups it also sets their images and sizes, and makes one element of each group
 * visible. Canvas positions, Source, Width and Height persist on the named elements, so anything
 * one routine leaves unset keeps the value it had before, including values left by the other
 * routine.
 */
using System;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Media.Imaging;

namespace ECO.Toolkit
{
    /// <summary>
    /// BlueFace.xaml 的互動邏輯
    /// </summary>
    public partial class BlueFace : UserControl
    {
        /// <summary>
        /// MS7914
        /// </summary>
        private void MS7914InitialItems() 
        {
            // The background and back-panel pictures come from a folder named after the model, so
            // each routine loads its own artwork.
            BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7914/bg.png", UriKind.RelativeOrAbsolute)); 
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7914/back_show.png", UriKind.RelativeOrAbsolute)); 
            // Canvas.SetTop and SetLeft set attached properties in device-independent units; they
            // take effect only while the element's parent is a Canvas.
            Canvas.SetTop(BackControl, 192);
            Canvas.SetLeft(BackControl, 149);

            // These back-panel elements are placed before ClearAllItems is called, unlike
            // everything below, which is placed after it.
            Canvas.SetTop(USB31BF, 237);
            Canvas.SetLeft(USB31BF, 393); USB31BF.Width = 39; USB31BF.Height = 51;

            Canvas.SetTop(RUSB30BF, 206);
            Canvas.SetLeft(RUSB30BF, 272); RUSB30BF.Width = 43; RUSB30BF.Height = 81;

            // Only the position is set for RLANUSB30BF; its size is left as it was.
            Canvas.SetTop(RLANUSB30BF, 245);
            Canvas.SetLeft(RLANUSB30BF, 309);

            // Every position, image, size and Visibility set below is applied after ClearAllItems
            // returns, so those values win over any the call gives the same elements.
            ClearAllItems();
            // Each group has D, L and F elements at the same top-left corner, so they are stacked
            // on one spot.
            Canvas.SetTop(CPUFAN1D, 414); Canvas.SetTop(CPUFAN1L, 414); Canvas.SetTop(CPUFAN1F, 414);
            Canvas.SetLeft(CPUFAN1D, 532); Canvas.SetLeft(CPUFAN1L, 532); Canvas.SetLeft(CPUFAN1F, 532);
            // Of each stack, only the D element is made visible here.
            CPUFAN1D.Visibility = Visibility.Visible;
            // D gets the _default image and L the _down image; F gets no Source in this routine.
            CPUFAN1D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/SYSFAN1_default.png"));
            CPUFAN1L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/SYSFAN1_down.png"));
            // All three elements get the same 23 by 29 size so the stacked images cover one
            // another exactly.
            CPUFAN1D.Width = 23; CPUFAN1D.Height = 29; CPUFAN1L.Width = 23; CPUFAN1L.Height = 29; CPUFAN1F.Width = 23; CPUFAN1F.Height = 29;

            // CPUFAN2 is moved and shown, but no Source or size is assigned, so it keeps whatever
            // it already holds.
            Canvas.SetTop(CPUFAN2D, 533); Canvas.SetTop(CPUFAN2L, 533); Canvas.SetTop(CPUFAN2F, 533);
            Canvas.SetLeft(CPUFAN2D, 532); Canvas.SetLeft(CPUFAN2L, 532); Canvas.SetLeft(CPUFAN2F, 532);
            CPUFAN2D.Visibility = Visibility.Visible;

            Canvas.SetTop(USB31D, 128); Canvas.SetTop(USB31L, 128); Canvas.SetTop(USB31F, 128);
            Canvas.SetLeft(USB31D, 331); Canvas.SetLeft(USB31L, 331); Canvas.SetLeft(USB31F, 331);
            // The L_ elements exist only for D and L. The L_USB31 pair sits 76 units below the
            // port, at top 204 against 128, with the same left edge.
            Canvas.SetTop(L_USB31D, 204); Canvas.SetTop(L_USB31L, 204);
            Canvas.SetLeft(L_USB31D, 331); Canvas.SetLeft(L_USB31L, 331);
            USB31D.Visibility = Visibility.Visible;

            // Two X1PCIE slots sit at left 106 and 173 on the same row and share a single L_X1PCIE
            // pair at left 225.
            Canvas.SetTop(X1PCIE1D, 199); Canvas.SetTop(X1PCIE1L, 199); Canvas.SetTop(X1PCIE1F, 199);
            Canvas.SetLeft(X1PCIE1D, 106); Canvas.SetLeft(X1PCIE1L, 106); Canvas.SetLeft(X1PCIE1F, 106);

            Canvas.SetTop(X1PCIE2D, 199); Canvas.SetTop(X1PCIE2L, 199); Canvas.SetTop(X1PCIE2F, 199);
            Canvas.SetLeft(X1PCIE2D, 173); Canvas.SetLeft(X1PCIE2L, 173); Canvas.SetLeft(X1PCIE2F, 173);
            Canvas.SetTop(L_X1PCIED, 189); Canvas.SetTop(L_X1PCIEL, 189);
            Canvas.SetLeft(L_X1PCIED, 225); Canvas.SetLeft(L_X1PCIEL, 225);
            X1PCIE1D.Visibility = Visibility.Visible;
            X1PCIE2D.Visibility = Visibility.Visible;

            // The L_WIFI pair is placed 25 units lower and 23 units further left than the WIFI
            // stack itself.
            Canvas.SetTop(WIFID, 163); Canvas.SetTop(WIFIL, 163); Canvas.SetTop(WIFIF, 163);
            Canvas.SetLeft(WIFID, 503); Canvas.SetLeft(WIFIL, 503); Canvas.SetLeft(WIFIF, 503);
            Canvas.SetTop(L_WIFID, 188); Canvas.SetTop(L_WIFIL, 188);
            Canvas.SetLeft(L_WIFID, 480); Canvas.SetLeft(L_WIFIL, 480);
            WIFID.Visibility = Visibility.Visible;

            Canvas.SetTop(M2D, 386); Canvas.SetTop(M2L, 386); Canvas.SetTop(M2F, 386);
            Canvas.SetLeft(M2D, 96); Canvas.SetLeft(M2L, 96); Canvas.SetLeft(M2F, 96);
            Canvas.SetTop(L_M2D, 393); Canvas.SetTop(L_M2L, 393);
            Canvas.SetLeft(L_M2D, 147); Canvas.SetLeft(L_M2L, 147);
            M2D.Visibility = Visibility.Visible;

            Canvas.SetTop(SATA78D, 543); Canvas.SetTop(SATA78L, 543); Canvas.SetTop(SATA78F, 543);
            Canvas.SetLeft(SATA78D, 114); Canvas.SetLeft(SATA78L, 114); Canvas.SetLeft(SATA78F, 114);
            Canvas.SetTop(L_SATA78D, 526); Canvas.SetTop(L_SATA78L, 526);
            Canvas.SetLeft(L_SATA78D, 114); Canvas.SetLeft(L_SATA78L, 114);
            SATA78D.Visibility = Visibility.Visible;
            // SATA78 is the only SATA group given images and a 35 by 34 size in this routine.
            SATA78D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/SATA 7_8s_default.png"));
            SATA78L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/SATA 7_8s_down.png"));
            SATA78D.Width = 35; SATA78D.Height = 34;
            SATA78L.Width = 35; SATA78L.Height = 34;
            SATA78F.Width = 35; SATA78F.Height = 34;

            // SATA910D is shown without being moved or resized, so it appears wherever its current
            // Canvas position puts it.
            SATA910D.Visibility = Visibility.Visible;

            Canvas.SetTop(RUSB30D, 129); Canvas.SetTop(RUSB30L, 129); Canvas.SetTop(RUSB30F, 129);
            Canvas.SetLeft(RUSB30D, 446); Canvas.SetLeft(RUSB30L, 446); Canvas.SetLeft(RUSB30F, 446);
            Canvas.SetTop(L_RUSB30D, 211); Canvas.SetTop(L_RUSB30L, 211);
            Canvas.SetLeft(L_RUSB30D, 446); Canvas.SetLeft(L_RUSB30L, 446);
            RUSB30D.Visibility = Visibility.Visible;
            // RUSB30 and RLANUSB30 load the same default and down image pair. At width 40 they sit
            // edge to edge: RLANUSB30 covers left 406 to 446 and RUSB30 starts at 446.
            RUSB30D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/Rear USB3.0 ports_default1.png"));
            RUSB30L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/Rear USB3.0 ports_down1.png"));
            RUSB30D.Width = 40; RUSB30D.Height = 52;
            RUSB30L.Width = 40; RUSB30L.Height = 52;
            RUSB30F.Width = 40; RUSB30F.Height = 52;

            Canvas.SetTop(RLANUSB30D, 129); Canvas.SetTop(RLANUSB30L, 129); Canvas.SetTop(RLANUSB30F, 129);
            Canvas.SetLeft(RLANUSB30D, 406); Canvas.SetLeft(RLANUSB30L, 406); Canvas.SetLeft(RLANUSB30F, 406);
            Canvas.SetTop(L_RLANUSB30D, 211); Canvas.SetTop(L_RLANUSB30L, 211);
            Canvas.SetLeft(L_RLANUSB30D, 406); Canvas.SetLeft(L_RLANUSB30L, 406);
            RLANUSB30D.Visibility = Visibility.Visible;
            RLANUSB30D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/Rear USB3.0 ports_default1.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/Rear USB3.0 ports_down1.png"));
            RLANUSB30D.Width = 40; RLANUSB30D.Height = 52;
            RLANUSB30L.Width = 40; RLANUSB30L.Height = 52;
            RLANUSB30F.Width = 40; RLANUSB30F.Height = 52;
            
            // Example: SYSFAN2 at left 192 with width 29 ends at 221, leaving a 5-unit gap before
            // SYSFAN1 at 226. SYSFAN3 stands apart at 50, 213.
            Canvas.SetTop(SYSFAN1D, 166); Canvas.SetTop(SYSFAN1L, 166); Canvas.SetTop(SYSFAN1F, 166);
            Canvas.SetLeft(SYSFAN1D, 226); Canvas.SetLeft(SYSFAN1L, 226); Canvas.SetLeft(SYSFAN1F, 226);

            Canvas.SetTop(SYSFAN2D, 166); Canvas.SetTop(SYSFAN2L, 166); Canvas.SetTop(SYSFAN2F, 166);
            Canvas.SetLeft(SYSFAN2D, 192); Canvas.SetLeft(SYSFAN2L, 192); Canvas.SetLeft(SYSFAN2F, 192);

            Canvas.SetTop(SYSFAN3D, 213); Canvas.SetTop(SYSFAN3L, 213); Canvas.SetTop(SYSFAN3F, 213);
            Canvas.SetLeft(SYSFAN3D, 50); Canvas.SetLeft(SYSFAN3L, 50); Canvas.SetLeft(SYSFAN3F, 50);
            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;

            // SYSFAN1 and SYSFAN2 get 29 by 29-wide landscape sizes of 29 by 23 with the CPUFAN
            // image pair. SYSFAN3 gets no image or size here.
            SYSFAN1D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/CPUFAN_default.png"));
            SYSFAN1L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/CPUFAN_down.png"));
            SYSFAN1D.Width = 29; SYSFAN1D.Height = 23;
            SYSFAN1L.Width = 29; SYSFAN1L.Height = 23;
            SYSFAN1F.Width = 29; SYSFAN1F.Height = 23;

            SYSFAN2D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/CPUFAN_default.png"));
            SYSFAN2L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/CPUFAN_down.png"));
            SYSFAN2D.Width = 29; SYSFAN2D.Height = 23;
            SYSFAN2L.Width = 29; SYSFAN2L.Height = 23;
            SYSFAN2F.Width = 29; SYSFAN2F.Height = 23;


            // Like SATA910D, the OTPFAN elements are only made visible; their position, size and
            // image are left as they were.
            OTPFAN1D.Visibility = Visibility.Visible;
            OTPFAN2D.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// MS7918
        /// </summary>
        private void MS7918InitialItems()
        {

            // Same pattern as MS7914, but with the MS7918 artwork and a back panel placed at 163,
            // 200.
            BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7918/bg.png", UriKind.RelativeOrAbsolute));
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7918/back_show.png", UriKind.RelativeOrAbsolute)); 
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 163);

            // Only RLANUSB30BF is placed here. USB31BF and RUSB30BF keep their previous positions
            // and sizes, including any left by an earlier MS7914InitialItems call.
            Canvas.SetTop(RLANUSB30BF, 252);
            Canvas.SetLeft(RLANUSB30BF, 416);

            // As in MS7914, the per-group settings that follow are all applied after this call.
            ClearAllItems();

            // CPUFAN1 reuses MS7914's images and 23 by 29 size, but at 551, 393 instead of 532,
            // 414.
            Canvas.SetTop(CPUFAN1D, 393); Canvas.SetTop(CPUFAN1L, 393); Canvas.SetTop(CPUFAN1F, 393);
            Canvas.SetLeft(CPUFAN1D, 551); Canvas.SetLeft(CPUFAN1L, 551); Canvas.SetLeft(CPUFAN1F, 551);
            CPUFAN1D.Visibility = Visibility.Visible;
            CPUFAN1D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/SYSFAN1_default.png"));
            CPUFAN1L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/SYSFAN1_down.png"));
            CPUFAN1D.Width = 23; CPUFAN1D.Height = 29; CPUFAN1L.Width = 23; CPUFAN1L.Height = 29; CPUFAN1F.Width = 23; CPUFAN1F.Height = 29;

            // CPUFAN2 shares CPUFAN1's left edge, 124 units lower; its image and size are again
            // left untouched.
            Canvas.SetTop(CPUFAN2D, 517); Canvas.SetTop(CPUFAN2L, 517); Canvas.SetTop(CPUFAN2F, 517);
            Canvas.SetLeft(CPUFAN2D, 551); Canvas.SetLeft(CPUFAN2L, 551); Canvas.SetLeft(CPUFAN2F, 551);
            CPUFAN2D.Visibility = Visibility.Visible;

            // The M2 label pair sits 51 units right of the slot and 9 units higher.
            Canvas.SetTop(M2D, 399); Canvas.SetTop(M2L, 399); Canvas.SetTop(M2F, 399);
            Canvas.SetLeft(M2D, 264); Canvas.SetLeft(M2L, 264); Canvas.SetLeft(M2F, 264);
            Canvas.SetTop(L_M2D, 390); Canvas.SetTop(L_M2L, 390);
            Canvas.SetLeft(L_M2D, 315); Canvas.SetLeft(L_M2L, 315);
            M2D.Visibility = Visibility.Visible;

            // RLANUSB30 switches to the LAN_USB1 image pair at 47 by 64. MS7914InitialItems sets
            // it back to the USB3.0 pair and 40 by 52, so the two routines can run in either order
            // for this group.
            Canvas.SetTop(RLANUSB30D, 130); Canvas.SetTop(RLANUSB30L, 130); Canvas.SetTop(RLANUSB30F, 130);
            Canvas.SetLeft(RLANUSB30D, 342); Canvas.SetLeft(RLANUSB30L, 342); Canvas.SetLeft(RLANUSB30F, 342);
            Canvas.SetTop(L_RLANUSB30D, 248); Canvas.SetTop(L_RLANUSB30L, 248);
            Canvas.SetLeft(L_RLANUSB30D, 347); Canvas.SetLeft(L_RLANUSB30L, 347);
            RLANUSB30D.Visibility = Visibility.Visible;
            RLANUSB30D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/LAN_USB1_default.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/LAN_USB1_down.png"));
            RLANUSB30D.Width = 47; RLANUSB30D.Height = 64;
            RLANUSB30L.Width = 47; RLANUSB30L.Height = 64;
            RLANUSB30F.Width = 47; RLANUSB30F.Height = 64;


            // Example: at width 35 the slots cover left 49 to 84, 85 to 120 and 157 to 192. The
            // shared L_X16PCIE pair starts at 120, in the gap between slots 2 and 3.
            Canvas.SetTop(X16PCIE1D, 194); Canvas.SetTop(X16PCIE1L, 194); Canvas.SetTop(X16PCIE1F, 194);
            Canvas.SetLeft(X16PCIE1D, 49); Canvas.SetLeft(X16PCIE1L, 49); Canvas.SetLeft(X16PCIE1F, 49);

            Canvas.SetTop(X16PCIE2D, 194); Canvas.SetTop(X16PCIE2L, 194); Canvas.SetTop(X16PCIE2F, 194);
            Canvas.SetLeft(X16PCIE2D, 85); Canvas.SetLeft(X16PCIE2L, 85); Canvas.SetLeft(X16PCIE2F, 85);

            Canvas.SetTop(X16PCIE3D, 194); Canvas.SetTop(X16PCIE3L, 194); Canvas.SetTop(X16PCIE3F, 194);
            Canvas.SetLeft(X16PCIE3D, 157); Canvas.SetLeft(X16PCIE3L, 157); Canvas.SetLeft(X16PCIE3F, 157);
            Canvas.SetTop(L_X16PCIED, 186); Canvas.SetTop(L_X16PCIEL, 186);
            Canvas.SetLeft(L_X16PCIED, 120); Canvas.SetLeft(L_X16PCIEL, 120);
            X16PCIE1D.Visibility = Visibility.Visible;
            X16PCIE2D.Visibility = Visibility.Visible;
            X16PCIE3D.Visibility = Visibility.Visible;

            // All three slots use the same PCI default and down images; the F elements get none.
            X16PCIE1D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/PCI_default.png"));
            X16PCIE1L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/PCI_down.png"));
            X16PCIE2D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/PCI_default.png"));
            X16PCIE2L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/PCI_down.png"));
            X16PCIE3D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/PCI_default.png"));
            X16PCIE3L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/PCI_down.png"));
            // The 35 by 170 size is repeated for each D, L and F element so every stack overlaps
            // exactly.
            X16PCIE1D.Width = 35; X16PCIE1D.Height = 170;
            X16PCIE1L.Width = 35; X16PCIE1L.Height = 170;
            X16PCIE1F.Width = 35; X16PCIE1F.Height = 170;
            X16PCIE2D.Width = 35; X16PCIE2D.Height = 170;
            X16PCIE2L.Width = 35; X16PCIE2L.Height = 170;
            X16PCIE2F.Width = 35; X16PCIE2F.Height = 170;
            X16PCIE3D.Width = 35; X16PCIE3D.Height = 170;
            X16PCIE3L.Width = 35; X16PCIE3L.Height = 170;
            X16PCIE3F.Width = 35; X16PCIE3F.Height = 170;


            // The SYSFAN groups are only moved and shown here. No images or sizes are set, so they
            // keep whatever they held, such as the CPUFAN pair and 29 by 23 size if
            // MS7914InitialItems ran first.
            Canvas.SetTop(SYSFAN1D, 219); Canvas.SetTop(SYSFAN1L, 219); Canvas.SetTop(SYSFAN1F, 219);
            Canvas.SetLeft(SYSFAN1D, 311); Canvas.SetLeft(SYSFAN1L, 311); Canvas.SetLeft(SYSFAN1F, 311);

            Canvas.SetTop(SYSFAN2D, 381); Canvas.SetTop(SYSFAN2L, 381); Canvas.SetTop(SYSFAN2F, 381);
            Canvas.SetLeft(SYSFAN2D, 30); Canvas.SetLeft(SYSFAN2L, 30); Canvas.SetLeft(SYSFAN2F, 30);

            Canvas.SetTop(SYSFAN3D, 539); Canvas.SetTop(SYSFAN3L, 539); Canvas.SetTop(SYSFAN3F, 539);
            Canvas.SetLeft(SYSFAN3D, 253); Canvas.SetLeft(SYSFAN3L, 253); Canvas.SetLeft(SYSFAN3F, 253);
            // SYSFAN3 sits at 253, 539, near the bottom of the layout, whereas MS7914 placed it at
            // the far left.
            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;
        }
    }
}
