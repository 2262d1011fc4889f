/*
 * Sets up the board picture for one of several board layouts. Each method loads a background image
 * from the application's pack resources and calls ClearAllItems. It then places on the Canvas the
 * groups of port and fan indicators that the layout uses, and makes some of them visible. Each
 * indicator is a set of three elements ending in D, L and F, and every method gives all three the
 * same coordinates so they overlay exactly. Only the D element of a group is ever made visible
 * here; L and F are placed, but their visibility is left to other code. The methods share only the
 * control's named elements, so for each element it touches, the last method called decides where
 * that element sits.
 */
using System;
using System.Windows;
using System.Windows.Controls;


using System.IO.Ports;
using System.Windows.Threading;

namespace ECO.Toolkit
{
    public partial class BlueFace : UserControl
    {
        /// <summary>
        /// Lays out CPUFAN2, M2 and the four X1PCIE groups. Unlike the MS7885 methods, it sets no
        /// BackControl image and does not place USB31BF, so those elements keep whatever earlier
        /// code gave them.
        /// </summary>
        private void MS7923InitialItems()
        {
            // The pack URI with the application authority resolves a resource compiled into the
            // application, so bg.png must be built in under Image/MS7923.
            this.BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7923/bg.png"));

            // Everything placed below this call is applied after it, so these settings win over
            // anything ClearAllItems sets on the same elements. The background set above is
            // applied before it.
            ClearAllItems();

           

            // CPUFAN2 goes to Left 546, Top 340. When moving it, change all three of D, L and F
            // together, or the overlaid images will no longer line up.
            Canvas.SetTop(this.CPUFAN2D, 340);
            Canvas.SetTop(this.CPUFAN2L, 340);
            Canvas.SetTop(this.CPUFAN2F, 340);
            Canvas.SetLeft(this.CPUFAN2D, 546);
            Canvas.SetLeft(this.CPUFAN2L, 546);
            Canvas.SetLeft(this.CPUFAN2F, 546);
            this.CPUFAN2D.Visibility = Visibility.Visible;

            Canvas.SetTop(this.M2D, 392);
            Canvas.SetTop(this.M2L, 392);
            Canvas.SetTop(this.M2F, 392);
            Canvas.SetLeft(this.M2D, 275);
            Canvas.SetLeft(this.M2L, 275);
            Canvas.SetLeft(this.M2F, 275);
            // L_M2D and L_M2L form a separate pair with no F member. They sit 35 units above and 6
            // units left of the M2 group (392 - 357 = 35, 275 - 269 = 6), and nothing here makes
            // them visible.
            Canvas.SetTop(this.L_M2D, 357);
            Canvas.SetTop(this.L_M2L, 357);
            Canvas.SetLeft(this.L_M2D, 269);
            Canvas.SetLeft(this.L_M2L, 269);
            this.M2D.Visibility = Visibility.Visible;

            // The four X1PCIE groups share Top 208 and differ only in Left: 56, 88, 163 and 262.
            // The gaps between them are uneven (32, 75, 99), so each value is set on its own
            // rather than derived from a spacing.
            Canvas.SetTop(this.X1PCIE1D, 208);
            Canvas.SetTop(this.X1PCIE1L, 208);
            Canvas.SetTop(this.X1PCIE1F, 208);
            Canvas.SetLeft(this.X1PCIE1D, 56);
            Canvas.SetLeft(this.X1PCIE1L, 56);
            Canvas.SetLeft(this.X1PCIE1F, 56);

            Canvas.SetTop(this.X1PCIE2D, 208);
            Canvas.SetTop(this.X1PCIE2L, 208);
            Canvas.SetTop(this.X1PCIE2F, 208);
            Canvas.SetLeft(this.X1PCIE2D, 88);
            Canvas.SetLeft(this.X1PCIE2L, 88);
            Canvas.SetLeft(this.X1PCIE2F, 88);

            Canvas.SetTop(this.X1PCIE3D, 208);
            Canvas.SetTop(this.X1PCIE3L, 208);
            Canvas.SetTop(this.X1PCIE3F, 208);
            Canvas.SetLeft(this.X1PCIE3D, 163);
            Canvas.SetLeft(this.X1PCIE3L, 163);
            Canvas.SetLeft(this.X1PCIE3F, 163);

            Canvas.SetTop(this.X1PCIE4D, 208);
            Canvas.SetTop(this.X1PCIE4L, 208);
            Canvas.SetTop(this.X1PCIE4F, 208);
            Canvas.SetLeft(this.X1PCIE4D, 262);
            Canvas.SetLeft(this.X1PCIE4L, 262);
            Canvas.SetLeft(this.X1PCIE4F, 262);

            // One L_X1PCIE pair serves all four slot groups. It sits at Left 66, 90 units below
            // the slots (298 - 208), and is not made visible here.
            Canvas.SetTop(this.L_X1PCIED, 298);
            Canvas.SetTop(this.L_X1PCIEL, 298);
            Canvas.SetLeft(this.L_X1PCIED, 66);
            Canvas.SetLeft(this.L_X1PCIEL, 66);

            // All four D elements are shown. Their L and F partners stay as ClearAllItems or other
            // code left them.
            this.X1PCIE1D.Visibility = Visibility.Visible;
            this.X1PCIE2D.Visibility = Visibility.Visible;
            this.X1PCIE3D.Visibility = Visibility.Visible;
            this.X1PCIE4D.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Base MS7885 layout. The _3, _4 and _5 methods below repeat its steps with shifted
        /// coordinates and extra groups, so a change here does not carry over to them.
        /// </summary>
        private void MS7885InitialItems()
        {
            this.BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7885/bg.png"));
            // Unlike the later indicator groups, BackControl and USB31BF are positioned before
            // ClearAllItems. BackControl sits at Left 156, Top 200 in every MS7885 variant.
            this.BackControl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7885/back_show.png"));
            Canvas.SetTop(this.BackControl, 200);
            Canvas.SetLeft(this.BackControl, 156);
            // USB31BF is given an explicit 37 by 43 size in each variant. Its Left varies per
            // board: 354 here, 353 in _3, 354 in _4 and 318 in _5.
            Canvas.SetTop(this.USB31BF, 245);
            Canvas.SetLeft(this.USB31BF, 354);
            this.USB31BF.Width = 37;
            this.USB31BF.Height = 43;

            ClearAllItems();

            // CPUFAN1 sits at Left 488, Top 185, near the top right. CPUFAN2 below sits much lower
            // at Top 473 and Left 550.
            Canvas.SetTop(this.CPUFAN1D, 185);
            Canvas.SetTop(this.CPUFAN1L, 185);
            Canvas.SetTop(this.CPUFAN1F, 185);
            Canvas.SetLeft(this.CPUFAN1D, 488);
            Canvas.SetLeft(this.CPUFAN1L, 488);
            Canvas.SetLeft(this.CPUFAN1F, 488);
            this.CPUFAN1D.Visibility = Visibility.Visible;

            Canvas.SetTop(this.CPUFAN2D, 473);
            Canvas.SetTop(this.CPUFAN2L, 473);
            Canvas.SetTop(this.CPUFAN2F, 473);
            Canvas.SetLeft(this.CPUFAN2D, 550);
            Canvas.SetLeft(this.CPUFAN2L, 550);
            Canvas.SetLeft(this.CPUFAN2F, 550);
            this.CPUFAN2D.Visibility = Visibility.Visible;

            // USB31 shares Top 128 with the USB groups of the other variants; only its Left
            // changes between boards.
            Canvas.SetTop(this.USB31D, 128);
            Canvas.SetTop(this.USB31L, 128);
            Canvas.SetTop(this.USB31F, 128);
            Canvas.SetLeft(this.USB31D, 405);
            Canvas.SetLeft(this.USB31L, 405);
            Canvas.SetLeft(this.USB31F, 405);
            this.USB31D.Visibility = Visibility.Visible;

            // SYSFAN1 shares Left 550 with CPUFAN2 and sits 37 units below it (510 - 473). Moving
            // one without the other can make them overlap.
            Canvas.SetTop(this.SYSFAN1D, 510);
            Canvas.SetTop(this.SYSFAN1L, 510);
            Canvas.SetTop(this.SYSFAN1F, 510);
            Canvas.SetLeft(this.SYSFAN1D, 550);
            Canvas.SetLeft(this.SYSFAN1L, 550);
            Canvas.SetLeft(this.SYSFAN1F, 550);

            // SYSFAN2 and SYSFAN3 both sit at Left 29 on the left edge, one near the bottom at Top
            // 528 and one higher at Top 204.
            Canvas.SetTop(this.SYSFAN2D, 528);
            Canvas.SetTop(this.SYSFAN2L, 528);
            Canvas.SetTop(this.SYSFAN2F, 528);
            Canvas.SetLeft(this.SYSFAN2D, 29);
            Canvas.SetLeft(this.SYSFAN2L, 29);
            Canvas.SetLeft(this.SYSFAN2F, 29);

            Canvas.SetTop(this.SYSFAN3D, 204);
            Canvas.SetTop(this.SYSFAN3L, 204);
            Canvas.SetTop(this.SYSFAN3F, 204);
            Canvas.SetLeft(this.SYSFAN3D, 29);
            Canvas.SetLeft(this.SYSFAN3L, 29);
            Canvas.SetLeft(this.SYSFAN3F, 29);

            // Only the D element of each system fan group is shown, as with the CPU fan and USB
            // groups above.
            this.SYSFAN1D.Visibility = Visibility.Visible;
            this.SYSFAN2D.Visibility = Visibility.Visible;
            this.SYSFAN3D.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Same as MS7885 but with an extra RLANUSB30 group and its RLANUSB30BF element, and with
        /// SYSFAN3 lowered.
        /// </summary>
        private void MS7885_3InitialItems()
        {
            this.BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7885_3/bg.png"));
            this.BackControl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7885_3/back_show.png"));
            Canvas.SetTop(this.BackControl, 200);
            Canvas.SetLeft(this.BackControl, 156);
            Canvas.SetTop(this.USB31BF, 245);
            Canvas.SetLeft(this.USB31BF, 353);

            this.USB31BF.Width = 37;
            this.USB31BF.Height = 43;

            // RLANUSB30BF is placed and sized (39 by 35) before ClearAllItems, in the same way as
            // USB31BF. Its Left 392 puts it just right of USB31BF's span (353 + 37 = 390).
            Canvas.SetTop(this.RLANUSB30BF, 253);
            Canvas.SetLeft(this.RLANUSB30BF, 392);
            this.RLANUSB30BF.Width = 39;
            this.RLANUSB30BF.Height = 35;

            ClearAllItems();

            Canvas.SetTop(this.CPUFAN1D, 185);
            Canvas.SetTop(this.CPUFAN1L, 185);
            Canvas.SetTop(this.CPUFAN1F, 185);
            Canvas.SetLeft(this.CPUFAN1D, 488);
            Canvas.SetLeft(this.CPUFAN1L, 488);
            Canvas.SetLeft(this.CPUFAN1F, 488);
            this.CPUFAN1D.Visibility = Visibility.Visible;

            Canvas.SetTop(this.CPUFAN2D, 473);
            Canvas.SetTop(this.CPUFAN2L, 473);
            Canvas.SetTop(this.CPUFAN2F, 473);
            Canvas.SetLeft(this.CPUFAN2D, 550);
            Canvas.SetLeft(this.CPUFAN2L, 550);
            Canvas.SetLeft(this.CPUFAN2F, 550);
            this.CPUFAN2D.Visibility = Visibility.Visible;

            Canvas.SetTop(this.USB31D, 128);
            Canvas.SetTop(this.USB31L, 128);
            Canvas.SetTop(this.USB31F, 128);
            Canvas.SetLeft(this.USB31D, 404);
            Canvas.SetLeft(this.USB31L, 404);
            Canvas.SetLeft(this.USB31F, 404);
            this.USB31D.Visibility = Visibility.Visible;

            // RLANUSB30 shares Top 128 with USB31 and sits 48 units to its left (404 - 356).
            Canvas.SetTop(this.RLANUSB30D, 128);
            Canvas.SetTop(this.RLANUSB30L, 128);
            Canvas.SetTop(this.RLANUSB30F, 128);
            Canvas.SetLeft(this.RLANUSB30D, 356);
            Canvas.SetLeft(this.RLANUSB30L, 356);
            Canvas.SetLeft(this.RLANUSB30F, 356);
            this.RLANUSB30D.Visibility = Visibility.Visible;
            // The D element gets the USB1495_default image and L gets USB1495_down, while F keeps
            // its existing source. All three are resized to 46 by 60 so the overlay stays aligned.
            // No other method in this file resets these sources or sizes.
            this.RLANUSB30D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/USB1495_default.png"));
            this.RLANUSB30L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/USB1495_down.png"));
            this.RLANUSB30D.Width = 46;
            this.RLANUSB30D.Height = 60;
            this.RLANUSB30L.Width = 46;
            this.RLANUSB30L.Height = 60;
            this.RLANUSB30F.Width = 46;
            this.RLANUSB30F.Height = 60;

            Canvas.SetTop(this.SYSFAN1D, 510);
            Canvas.SetTop(this.SYSFAN1L, 510);
            Canvas.SetTop(this.SYSFAN1F, 510);
            Canvas.SetLeft(this.SYSFAN1D, 550);
            Canvas.SetLeft(this.SYSFAN1L, 550);
            Canvas.SetLeft(this.SYSFAN1F, 550);

            Canvas.SetTop(this.SYSFAN2D, 528);
            Canvas.SetTop(this.SYSFAN2L, 528);
            Canvas.SetTop(this.SYSFAN2F, 528);
            Canvas.SetLeft(this.SYSFAN2D, 29);
            Canvas.SetLeft(this.SYSFAN2L, 29);
            Canvas.SetLeft(this.SYSFAN2F, 29);

            // SYSFAN3 here is at Top 226, 22 units lower than the 204 used in MS7885 and MS7885_5.
            Canvas.SetTop(this.SYSFAN3D, 226);
            Canvas.SetTop(this.SYSFAN3L, 226);
            Canvas.SetTop(this.SYSFAN3F, 226);
            Canvas.SetLeft(this.SYSFAN3D, 29);
            Canvas.SetLeft(this.SYSFAN3L, 29);
            Canvas.SetLeft(this.SYSFAN3F, 29);

            this.SYSFAN1D.Visibility = Visibility.Visible;
            this.SYSFAN2D.Visibility = Visibility.Visible;
            this.SYSFAN3D.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Same set of groups as MS7885, with small coordinate shifts. SYSFAN3 is moved to the
        /// board's interior and given the CPU fan images.
        /// </summary>
        private void MS7885_4InitialItems()
        {
            this.BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7885_4/bg.png"));
            this.BackControl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7885_4/back_show.png"));
            Canvas.SetTop(this.BackControl, 200);
            Canvas.SetLeft(this.BackControl, 156);
            Canvas.SetTop(this.USB31BF, 245);
            Canvas.SetLeft(this.USB31BF, 354);
            this.USB31BF.Width = 37;
            this.USB31BF.Height = 43;

            ClearAllItems();

            // CPUFAN1 is one unit right and four units up from the MS7885 position (489, 181
            // versus 488, 185).
            Canvas.SetTop(this.CPUFAN1D, 181);
            Canvas.SetTop(this.CPUFAN1L, 181);
            Canvas.SetTop(this.CPUFAN1F, 181);
            Canvas.SetLeft(this.CPUFAN1D, 489);
            Canvas.SetLeft(this.CPUFAN1L, 489);
            Canvas.SetLeft(this.CPUFAN1F, 489);
            this.CPUFAN1D.Visibility = Visibility.Visible;

            Canvas.SetTop(this.CPUFAN2D, 450);
            Canvas.SetTop(this.CPUFAN2L, 450);
            Canvas.SetTop(this.CPUFAN2F, 450);
            Canvas.SetLeft(this.CPUFAN2D, 552);
            Canvas.SetLeft(this.CPUFAN2L, 552);
            Canvas.SetLeft(this.CPUFAN2F, 552);
            this.CPUFAN2D.Visibility = Visibility.Visible;

            Canvas.SetTop(this.USB31D, 128);
            Canvas.SetTop(this.USB31L, 128);
            Canvas.SetTop(this.USB31F, 128);
            Canvas.SetLeft(this.USB31D, 406);
            Canvas.SetLeft(this.USB31L, 406);
            Canvas.SetLeft(this.USB31F, 406);
            this.USB31D.Visibility = Visibility.Visible;

            // SYSFAN1 keeps the same 37-unit gap below CPUFAN2 as in MS7885 (487 - 450), with both
            // moved to Left 552.
            Canvas.SetTop(this.SYSFAN1D, 487);
            Canvas.SetTop(this.SYSFAN1L, 487);
            Canvas.SetTop(this.SYSFAN1F, 487);
            Canvas.SetLeft(this.SYSFAN1D, 552);
            Canvas.SetLeft(this.SYSFAN1L, 552);
            Canvas.SetLeft(this.SYSFAN1F, 552);

            Canvas.SetTop(this.SYSFAN2D, 528);
            Canvas.SetTop(this.SYSFAN2L, 528);
            Canvas.SetTop(this.SYSFAN2F, 528);
            Canvas.SetLeft(this.SYSFAN2D, 31);
            Canvas.SetLeft(this.SYSFAN2L, 31);
            Canvas.SetLeft(this.SYSFAN2F, 31);

            // SYSFAN3 leaves the left edge for Left 269, Top 172, so it is the only system fan
            // group away from the border in this layout.
            Canvas.SetTop(this.SYSFAN3D, 172);
            Canvas.SetTop(this.SYSFAN3L, 172);
            Canvas.SetTop(this.SYSFAN3F, 172);
            Canvas.SetLeft(this.SYSFAN3D, 269);
            Canvas.SetLeft(this.SYSFAN3L, 269);
            Canvas.SetLeft(this.SYSFAN3F, 269);

            this.SYSFAN1D.Visibility = Visibility.Visible;
            this.SYSFAN2D.Visibility = Visibility.Visible;
            this.SYSFAN3D.Visibility = Visibility.Visible;

            // SYSFAN3 uses the CPUFAN_default image for D and CPUFAN_down for L, sized 29 by 23 on
            // all three elements. Setting source and size after the Visibility lines is harmless,
            // since they are independent properties. These values are not restored by any other
            // method in this file.
            this.SYSFAN3D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png"));
            this.SYSFAN3L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            this.SYSFAN3D.Width = 29;
            this.SYSFAN3D.Height = 23;
            this.SYSFAN3L.Width = 29;
            this.SYSFAN3L.Height = 23;
            this.SYSFAN3F.Width = 29;
            this.SYSFAN3F.Height = 23;
        }

        /// <summary>
        /// Same coordinates as MS7885 except for USB31BF and the USB31 group, which are both moved
        /// for this board.
        /// </summary>
        private void MS7885_5InitialItems()
        {
            this.BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7885_5/bg.png"));
            this.BackControl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7885_5/back_show.png"));
            Canvas.SetTop(this.BackControl, 200);
            Canvas.SetLeft(this.BackControl, 156);
            Canvas.SetTop(this.USB31BF, 245);
            // USB31BF moves 36 units left of its MS7885 position (354 - 318).
            Canvas.SetLeft(this.USB31BF, 318);

            this.USB31BF.Width = 37;
            this.USB31BF.Height = 43;

            ClearAllItems();

            Canvas.SetTop(this.CPUFAN1D, 185);
            Canvas.SetTop(this.CPUFAN1L, 185);
            Canvas.SetTop(this.CPUFAN1F, 185);
            Canvas.SetLeft(this.CPUFAN1D, 488);
            Canvas.SetLeft(this.CPUFAN1L, 488);
            Canvas.SetLeft(this.CPUFAN1F, 488);
            this.CPUFAN1D.Visibility = Visibility.Visible;

            Canvas.SetTop(this.CPUFAN2D, 473);
            Canvas.SetTop(this.CPUFAN2L, 473);
            Canvas.SetTop(this.CPUFAN2F, 473);
            Canvas.SetLeft(this.CPUFAN2D, 550);
            Canvas.SetLeft(this.CPUFAN2L, 550);
            Canvas.SetLeft(this.CPUFAN2F, 550);
            this.CPUFAN2D.Visibility = Visibility.Visible;

            Canvas.SetTop(this.USB31D, 128);
            Canvas.SetTop(this.USB31L, 128);
            Canvas.SetTop(this.USB31F, 128);
            // USB31 moves 40 units right of its MS7885 position (445 - 405), in the opposite
            // direction from USB31BF above.
            Canvas.SetLeft(this.USB31D, 445);
            Canvas.SetLeft(this.USB31L, 445);
            Canvas.SetLeft(this.USB31F, 445);
            this.USB31D.Visibility = Visibility.Visible;

            Canvas.SetTop(this.SYSFAN1D, 510);
            Canvas.SetTop(this.SYSFAN1L, 510);
            Canvas.SetTop(this.SYSFAN1F, 510);
            Canvas.SetLeft(this.SYSFAN1D, 550);
            Canvas.SetLeft(this.SYSFAN1L, 550);
            Canvas.SetLeft(this.SYSFAN1F, 550);

            Canvas.SetTop(this.SYSFAN2D, 528);
            Canvas.SetTop(this.SYSFAN2L, 528);
            Canvas.SetTop(this.SYSFAN2F, 528);
            Canvas.SetLeft(this.SYSFAN2D, 29);
            Canvas.SetLeft(this.SYSFAN2L, 29);
            Canvas.SetLeft(this.SYSFAN2F, 29);

            Canvas.SetTop(this.SYSFAN3D, 204);
            Canvas.SetTop(this.SYSFAN3L, 204);
            Canvas.SetTop(this.SYSFAN3F, 204);
            Canvas.SetLeft(this.SYSFAN3D, 29);
            Canvas.SetLeft(this.SYSFAN3L, 29);
            Canvas.SetLeft(this.SYSFAN3F, 29);

            // As in the other variants, only the D elements of the three system fan groups are
            // made visible.
            this.SYSFAN1D.Visibility = Visibility.Visible;
            this.SYSFAN2D.Visibility = Visibility.Visible;
            this.SYSFAN3D.Visibility = Visibility.Visible;

        }
    }
}
