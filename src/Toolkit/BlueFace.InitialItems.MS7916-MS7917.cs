/*
 * Sets up the BlueFace canvas for one of three board layouts: MS7916, MS7917 and MS7917_2. Each
 * routine loads that board's background and back-panel art from pack resources, places BackControl
 * and its BF overlay regions, calls ClearAllItems, then re-places the connector images. Most
 * connectors use a D/L/F triplet set to the same Top/Left so the three images stack exactly; some
 * also have an L_ D/L pair placed beside them, and only the D image is made visible here. All
 * three routines write the same shared elements, so anything one routine sets and another does not
 * (sources, sizes, positions) stays as the earlier code left it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace ECO.Toolkit
{
    /// <summary>
    /// Interaction logic for BlueFace.xaml
    /// </summary>
    public partial class BlueFace
    {

        // ---------------------------
        // MS7916
        //----------------------------
        private void MS7916InitialItems()
        {

            // Each board keeps its own bg.png and back_show.png under a folder named after the
            // routine, so choosing a board mostly comes down to which of these routines runs.
            this.BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7916/bg.png"));
            this.BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7916/back_show.png"));
            
            // Canvas.SetTop/SetLeft are attached properties; they only move an element whose
            // parent is a Canvas, measured in device-independent units from that canvas's top-left
            // corner.
            Canvas.SetTop(BackControl, 192);
            Canvas.SetLeft(BackControl, 174);

            // The BF regions sit over the back-panel image; USB31BF's corner is offset (216, 45)
            // from BackControl, from 390-174 and 237-192.
            Canvas.SetTop(USB31BF, 237);
            Canvas.SetLeft(USB31BF, 390);
            this.USB31BF.Width = 39;
            this.USB31BF.Height = 51;


            // RUSB30BF is 43x81 here, but only 43x41 in MS7917 and 39x35 in MS7917_2, so its size
            // must be set again whenever the board changes.
            Canvas.SetTop(RUSB30BF, 207);
            Canvas.SetLeft(RUSB30BF, 278);
            this.RUSB30BF.Width = 43;
            this.RUSB30BF.Height = 81;



            Canvas.SetTop(RLANUSB30BF, 244);
            Canvas.SetLeft(RLANUSB30BF, 424);
            this.RLANUSB30BF.Width = 44;
            this.RLANUSB30BF.Height = 39;


            // ClearAllItems runs after the back-panel placement and before any connector is shown,
            // so the Visible assignments below come after whatever that call does to these
            // elements.
            ClearAllItems();

            //CPUFAN1
            Canvas.SetTop(CPUFAN1D, 525);
            // Giving D, L and F the same coordinates keeps them stacked, so switching which one is
            // visible never makes the connector appear to move.
            Canvas.SetTop(CPUFAN1L, 525);
            Canvas.SetTop(CPUFAN1F, 525);

            Canvas.SetLeft(CPUFAN1D, 543);
            Canvas.SetLeft(CPUFAN1L, 543);
            Canvas.SetLeft(CPUFAN1F, 543);

            // Only the D image of the pair is made visible; L and F get positions but no
            // visibility change in this routine.
            this.CPUFAN1D.Visibility = Visibility.Visible;

            // CPUFAN2 sits 2 units right of CPUFAN1 and 127 units higher (525-398), unlike the
            // MS7917 boards where CPUFAN2 is below CPUFAN1.
            Canvas.SetTop(CPUFAN2D, 398);
            Canvas.SetTop(CPUFAN2L, 398);
            Canvas.SetTop(CPUFAN2F, 398);

            Canvas.SetLeft(CPUFAN2D, 545);
            Canvas.SetLeft(CPUFAN2L, 545);
            Canvas.SetLeft(CPUFAN2F, 545);

            this.CPUFAN2D.Visibility = Visibility.Visible;



            //USB31
            Canvas.SetTop(USB31D, 129);
            // USB31 and its L_ pair are placed and shown only by MS7916; the MS7917 routines never
            // position them.
            Canvas.SetTop(USB31L, 129);
            Canvas.SetTop(USB31F, 129);
            Canvas.SetLeft(USB31D, 377);
            Canvas.SetLeft(USB31L, 377);
            Canvas.SetLeft(USB31F, 377);

            // The L_ pair is positioned but not made visible here, and it has no F image.
            Canvas.SetTop(L_USB31D, (212));
            Canvas.SetTop(L_USB31L, (212));
            Canvas.SetLeft(L_USB31D, (386));
            Canvas.SetLeft(L_USB31L, (386));

            this.USB31D.Visibility = Visibility.Visible;

            //X1PCIE1
            Canvas.SetTop(X1PCIE1D, 206);
            // X1PCIE1 through X1PCIE4 share Top 206 and differ only in Left: 89, 162, 198 and 273.
            Canvas.SetTop(X1PCIE1L, 206);
            Canvas.SetTop(X1PCIE1F, 206);
            Canvas.SetLeft(X1PCIE1D, 89);
            Canvas.SetLeft(X1PCIE1L, 89);
            Canvas.SetLeft(X1PCIE1F, 89);

            //X1PCIE2
            Canvas.SetTop(X1PCIE2D, 206);
            Canvas.SetTop(X1PCIE2L, 206);
            Canvas.SetTop(X1PCIE2F, 206);
            Canvas.SetLeft(X1PCIE2D, 162);
            Canvas.SetLeft(X1PCIE2L, 162);
            Canvas.SetLeft(X1PCIE2F, 162);

            //X1PCIE3
            Canvas.SetTop(X1PCIE3D, 206);
            Canvas.SetTop(X1PCIE3L, 206);
            Canvas.SetTop(X1PCIE3F, 206);
            Canvas.SetLeft(X1PCIE3D, 198);
            Canvas.SetLeft(X1PCIE3L, 198);
            Canvas.SetLeft(X1PCIE3F, 198);

            //X1PCIE4
            Canvas.SetTop(X1PCIE4D, 206);
            Canvas.SetTop(X1PCIE4L, 206);
            Canvas.SetTop(X1PCIE4F, 206);
            Canvas.SetLeft(X1PCIE4D, 273);
            Canvas.SetLeft(X1PCIE4L, 273);
            Canvas.SetLeft(X1PCIE4F, 273);

            // One L_X1PCIE pair serves all four slots; it is placed at Left 181, between the
            // second and third slots.
            Canvas.SetTop(L_X1PCIED, (286));
            Canvas.SetTop(L_X1PCIEL, (286));
            Canvas.SetLeft(L_X1PCIED, (181));
            Canvas.SetLeft(L_X1PCIEL, (181));

            // All four slot D images are made visible together, after ClearAllItems and after
            // their positions are set.
            this.X1PCIE1D.Visibility = Visibility.Visible;
            this.X1PCIE2D.Visibility = Visibility.Visible;
            this.X1PCIE3D.Visibility = Visibility.Visible;
            this.X1PCIE4D.Visibility = Visibility.Visible;

            //M2
            Canvas.SetTop(M2D, 408);
            Canvas.SetTop(M2L, 408);
            Canvas.SetTop(M2F, 408);
            Canvas.SetLeft(M2D, 79);
            Canvas.SetLeft(M2L, 79);
            Canvas.SetLeft(M2F, 79);

            // L_M2 sits (34, 24) from M2's corner, from 113-79 and 432-408.
            Canvas.SetTop(L_M2D, 432);
            Canvas.SetTop(L_M2L, 432);
            Canvas.SetLeft(L_M2D, 113);
            Canvas.SetLeft(L_M2L, 113);


            this.M2D.Visibility = Visibility.Visible;


            //SATA78
            Canvas.SetTop(SATA78D, 538);
            // SATA78 is placed and shown only in MS7916.
            Canvas.SetTop(SATA78L, 538);
            Canvas.SetTop(SATA78F, 538);
            Canvas.SetLeft(SATA78D, 72);
            Canvas.SetLeft(SATA78L, 72);
            Canvas.SetLeft(SATA78F, 72);

            // L_SATA78 sits 22 units above the connector (538-516) and 47 to its right.
            Canvas.SetTop(L_SATA78D, 516);
            Canvas.SetTop(L_SATA78L, 516);
            Canvas.SetLeft(L_SATA78D, 119);
            Canvas.SetLeft(L_SATA78L, 119);

            this.SATA78D.Visibility = Visibility.Visible;

            //RUSB30
            Canvas.SetTop(RUSB30D, 130);
            Canvas.SetTop(RUSB30L, 130);
            Canvas.SetTop(RUSB30F, 130);
            Canvas.SetLeft(RUSB30D, 486);
            Canvas.SetLeft(RUSB30L, 486);
            Canvas.SetLeft(RUSB30F, 486);

            // L_RUSB30's Top of 200 is also used by MS7917, while its Left is 533 here and 459
            // there.
            Canvas.SetTop(L_RUSB30D, 200);
            Canvas.SetTop(L_RUSB30L, 200);
            Canvas.SetLeft(L_RUSB30D, 533);
            Canvas.SetLeft(L_RUSB30L, 533);

            this.RUSB30D.Visibility = Visibility.Visible;

            // MS7916 sets the RUSB30 art and its 40x52 size itself because the MS7917 routines
            // load different images into the same elements; the D image gets the default art and L
            // the down art.
            this.RUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_default1.png"));
            this.RUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_down1.png"));
            this.RUSB30D.Width = 40;
            this.RUSB30D.Height = 52;
            this.RUSB30L.Width = 40;
            this.RUSB30L.Height = 52;
            // F gets only a size, so it covers the same 40x52 area as the two images it stacks
            // with.
            this.RUSB30F.Width = 40;
            this.RUSB30F.Height = 52;

            // Of the three routines, only MS7916 makes RLANUSB30D visible.
            this.RLANUSB30D.Visibility = Visibility.Visible;
        }

        // ---------------------------
        // MS7917
        //----------------------------
        private void MS7917InitialItems()
        {

            // This layout does not reposition USB31BF or RLANUSB30BF, so they keep whatever
            // position earlier code gave them.
            this.BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7917/bg.png"));
            this.BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7917/back_show.png"));

            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 172);

            Canvas.SetTop(RUSB30BF, 252);
            Canvas.SetLeft(RUSB30BF, 379);
            this.RUSB30BF.Width = 43;
            this.RUSB30BF.Height = 41;

            ClearAllItems();

            //CPUFAN1
            Canvas.SetTop(CPUFAN1D, 389);
            // In this layout CPUFAN1 and CPUFAN2 share Left 551 and are 120 units apart (509-389).
            Canvas.SetTop(CPUFAN1L, 389);
            Canvas.SetTop(CPUFAN1F, 389);

            Canvas.SetLeft(CPUFAN1D, 551);
            Canvas.SetLeft(CPUFAN1L, 551);
            Canvas.SetLeft(CPUFAN1F, 551);

            this.CPUFAN1D.Visibility = Visibility.Visible;
            // Both MS7917 routines give CPUFAN1 the SYSFAN1 art at 23x29 and size all three
            // images, so the stacked images line up.
            this.CPUFAN1D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_default.png"));
            this.CPUFAN1L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_down.png"));
            this.CPUFAN1D.Width = 23;
            this.CPUFAN1D.Height = 29;
            this.CPUFAN1L.Width = 23;
            this.CPUFAN1L.Height = 29;
            this.CPUFAN1F.Width = 23;
            this.CPUFAN1F.Height = 29;

            Canvas.SetTop(CPUFAN2D, 509);
            Canvas.SetTop(CPUFAN2L, 509);
            Canvas.SetTop(CPUFAN2F, 509);

            Canvas.SetLeft(CPUFAN2D, 551);
            Canvas.SetLeft(CPUFAN2L, 551);
            Canvas.SetLeft(CPUFAN2F, 551);

            this.CPUFAN2D.Visibility = Visibility.Visible;

            //SYSFAN1
            Canvas.SetTop(SYSFAN1D, 234);
            // SYSFAN1 to SYSFAN3 are placed only by the two MS7917 routines; MS7916 never
            // positions them.
            Canvas.SetTop(SYSFAN1L, 234);
            Canvas.SetTop(SYSFAN1F, 234);
            Canvas.SetLeft(SYSFAN1D, 304);
            Canvas.SetLeft(SYSFAN1L, 304);
            Canvas.SetLeft(SYSFAN1F, 304);

            //SYSFAN2
            Canvas.SetTop(SYSFAN2D, 520);
            Canvas.SetTop(SYSFAN2L, 520);
            Canvas.SetTop(SYSFAN2F, 520);
            Canvas.SetLeft(SYSFAN2D, 31);
            Canvas.SetLeft(SYSFAN2L, 31);
            Canvas.SetLeft(SYSFAN2F, 31);

            //SYSFAN3
            Canvas.SetTop(SYSFAN3D, 547);
            Canvas.SetTop(SYSFAN3L, 547);
            Canvas.SetTop(SYSFAN3F, 547);
            Canvas.SetLeft(SYSFAN3D, 292);
            Canvas.SetLeft(SYSFAN3L, 292);
            Canvas.SetLeft(SYSFAN3F, 292);

            // The three SYSFAN D images are made visible only after all three have been placed.
            this.SYSFAN1D.Visibility = Visibility.Visible;
            this.SYSFAN2D.Visibility = Visibility.Visible;
            this.SYSFAN3D.Visibility = Visibility.Visible;

            // SYSFAN3 takes the CPUFAN art at 29x23, the width and height of CPUFAN1's 23x29
            // swapped.
            this.SYSFAN3D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png"));
            this.SYSFAN3L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            this.SYSFAN3D.Width = 29;
            this.SYSFAN3D.Height = 23;
            this.SYSFAN3L.Width = 29;
            this.SYSFAN3L.Height = 23;
            this.SYSFAN3F.Width = 29;
            this.SYSFAN3F.Height = 23;

            //M2
            Canvas.SetTop(M2D, 395);
            Canvas.SetTop(M2L, 395);
            Canvas.SetTop(M2F, 395);
            Canvas.SetLeft(M2D, 266);
            Canvas.SetLeft(M2L, 266);
            Canvas.SetLeft(M2F, 266);

            // L_M2 sits (54, -17) from M2's corner, from 320-266 and 378-395, so here the pair is
            // above the connector rather than below it as in MS7916.
            Canvas.SetTop(L_M2D, 378);
            Canvas.SetTop(L_M2L, 378);
            Canvas.SetLeft(L_M2D, 320);
            Canvas.SetLeft(L_M2L, 320);

            this.M2D.Visibility = Visibility.Visible;


            //RUSB30
            Canvas.SetTop(RUSB30D, 127);
            // Only Top and Left change from MS7916 (127 and 386); the size and images are replaced
            // further down.
            Canvas.SetTop(RUSB30L, 127);
            Canvas.SetTop(RUSB30F, 127);
            Canvas.SetLeft(RUSB30D, 386);
            Canvas.SetLeft(RUSB30L, 386);
            Canvas.SetLeft(RUSB30F, 386);

            Canvas.SetTop(L_RUSB30D, 200);
            Canvas.SetTop(L_RUSB30L, 200);
            Canvas.SetLeft(L_RUSB30D, 459);
            Canvas.SetLeft(L_RUSB30L, 459);

            this.RUSB30D.Visibility = Visibility.Visible;

            // These sources replace any RUSB30 art that MS7916 may have loaded earlier; the size
            // is 47x64 for all three stacked images.
            this.RUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/USB_1495_EN_default.png"));
            this.RUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/USB_1495_EN_down.png"));
            this.RUSB30D.Width = 47;
            this.RUSB30D.Height = 64;
            this.RUSB30L.Width = 47;
            this.RUSB30L.Height = 64;
            this.RUSB30F.Width = 47;
            this.RUSB30F.Height = 64;
        }

        /// <summary>
        /// Lays out the second MS7917 variant; it is close to MS7917, with coordinates shifted by a
        /// few units, but it places neither the L_M2 pair nor the L_RUSB30 pair.
        /// </summary>
        private void MS7917_2InitialItems()
        {

            this.BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7917_2/bg.png"));
            this.BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7917_2/back_show.png"));

            Canvas.SetTop(BackControl, 200);
            // BackControl moves 16 units left of MS7917's 172, and RUSB30BF below moves 27 right
            // (406 vs 379) with a smaller 39x35 size.
            Canvas.SetLeft(BackControl, 156);

            Canvas.SetTop(RUSB30BF, 252);
            Canvas.SetLeft(RUSB30BF, 406);
            this.RUSB30BF.Width = 39;
            this.RUSB30BF.Height = 35;

            // Same ordering as the other routines: back-panel placement first, ClearAllItems next,
            // connectors last.
            ClearAllItems();

            //CPUFAN1
            Canvas.SetTop(CPUFAN1D, 390);
            Canvas.SetTop(CPUFAN1L, 390);
            Canvas.SetTop(CPUFAN1F, 390);

            Canvas.SetLeft(CPUFAN1D, 552);
            Canvas.SetLeft(CPUFAN1L, 552);
            Canvas.SetLeft(CPUFAN1F, 552);

            this.CPUFAN1D.Visibility = Visibility.Visible;
            // CPUFAN1 uses the same art and 23x29 size as in MS7917, one unit lower and one unit
            // right.
            this.CPUFAN1D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_default.png"));
            this.CPUFAN1L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_down.png"));
            this.CPUFAN1D.Width = 23;
            this.CPUFAN1D.Height = 29;
            this.CPUFAN1L.Width = 23;
            this.CPUFAN1L.Height = 29;
            this.CPUFAN1F.Width = 23;
            this.CPUFAN1F.Height = 29;

            Canvas.SetTop(CPUFAN2D, 512);
            Canvas.SetTop(CPUFAN2L, 512);
            Canvas.SetTop(CPUFAN2F, 512);

            Canvas.SetLeft(CPUFAN2D, 552);
            Canvas.SetLeft(CPUFAN2L, 552);
            Canvas.SetLeft(CPUFAN2F, 552);

            this.CPUFAN2D.Visibility = Visibility.Visible;

            //SYSFAN1
            Canvas.SetTop(SYSFAN1D, 233);
            Canvas.SetTop(SYSFAN1L, 233);
            Canvas.SetTop(SYSFAN1F, 233);
            Canvas.SetLeft(SYSFAN1D, 305);
            Canvas.SetLeft(SYSFAN1L, 305);
            Canvas.SetLeft(SYSFAN1F, 305);

            //SYSFAN2
            Canvas.SetTop(SYSFAN2D, 521);
            Canvas.SetTop(SYSFAN2L, 521);
            Canvas.SetTop(SYSFAN2F, 521);
            Canvas.SetLeft(SYSFAN2D, 34);
            Canvas.SetLeft(SYSFAN2L, 34);
            Canvas.SetLeft(SYSFAN2F, 34);

            //SYSFAN3
            Canvas.SetTop(SYSFAN3D, 545);
            Canvas.SetTop(SYSFAN3L, 545);
            Canvas.SetTop(SYSFAN3F, 545);
            // SYSFAN3's Left is 194 here against 292 in MS7917, the largest difference between the
            // two variants.
            Canvas.SetLeft(SYSFAN3D, 194);
            Canvas.SetLeft(SYSFAN3L, 194);
            Canvas.SetLeft(SYSFAN3F, 194);

            this.SYSFAN1D.Visibility = Visibility.Visible;
            this.SYSFAN2D.Visibility = Visibility.Visible;
            this.SYSFAN3D.Visibility = Visibility.Visible;

            this.SYSFAN3D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png"));
            this.SYSFAN3L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            this.SYSFAN3D.Width = 29;
            this.SYSFAN3D.Height = 23;
            this.SYSFAN3L.Width = 29;
            this.SYSFAN3L.Height = 23;
            this.SYSFAN3F.Width = 29;
            this.SYSFAN3F.Height = 23;

            //M2
            Canvas.SetTop(M2D, 396);
            Canvas.SetTop(M2L, 396);
            Canvas.SetTop(M2F, 396);
            Canvas.SetLeft(M2D, 265);
            Canvas.SetLeft(M2L, 265);
            Canvas.SetLeft(M2F, 265);

            this.M2D.Visibility = Visibility.Visible;

            //RUSB30
            Canvas.SetTop(RUSB30D, 128);
            // RUSB30 sits at Left 344, 42 units left of MS7917's 386.
            Canvas.SetTop(RUSB30L, 128);
            Canvas.SetTop(RUSB30F, 128);
            Canvas.SetLeft(RUSB30D, 344);
            Canvas.SetLeft(RUSB30L, 344);
            Canvas.SetLeft(RUSB30F, 344);

            this.RUSB30D.Visibility = Visibility.Visible;

            // This variant loads its own USB art at 46x60 into the same three RUSB30 images,
            // replacing what either other routine set.
            this.RUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/USB1495_default.png"));
            this.RUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/USB1495_down.png"));
            this.RUSB30D.Width = 46;
            this.RUSB30D.Height = 60;
            this.RUSB30L.Width = 46;
            this.RUSB30L.Height = 60;
            this.RUSB30F.Width = 46;
            this.RUSB30F.Height = 60;
        }
    }
}
