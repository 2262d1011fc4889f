/*
 * Lays out the motherboard picture for three board models on this control's canvas. Each method
 * loads a model-specific background, positions and sizes the overlay images for that model's
 * connectors, and makes the D image of each connector group it places visible. A connector is
 * drawn by three images (D, L, F) that share one Top and Left. Some connectors also have an L_
 * label pair, so moving a connector means changing every member of its group together. Each method
 * calls ClearAllItems part way through, and the positions and visibility set after that call are
 * the ones the method leaves in place.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using ECO;
namespace ECO.Toolkit
{
    /// <summary>
    /// BlueFace.xaml 的互動邏輯
    /// </summary>
    public partial class BlueFace : UserControl
    {
        #region MS7922InitialItems
        /// <summary>
        /// Sets up the MS7922 layout: background and rear-panel image first, then the three BF
        /// overlays, then ClearAllItems, then the connector groups.
        /// </summary>
        private void MS7922InitialItems()
        {
            // Pack URIs with "application:,,," resolve to resources built into the application, so
            // each image path must match a resource entry exactly, spaces included.
            this.BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7922/bg.png"));
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7922/back_show.png"));
            // Canvas.SetTop and SetLeft are attached properties; they only move the element when
            // its parent panel is a Canvas, and are measured from the canvas's top-left corner.
            System.Windows.Controls.Canvas.SetTop(BackControl, 200);
            System.Windows.Controls.Canvas.SetLeft(BackControl, 160);

            // The BF overlays are placed before ClearAllItems runs, so whatever that call does to
            // them happens after this positioning.
            System.Windows.Controls.Canvas.SetTop(USB31BF, 218);
            System.Windows.Controls.Canvas.SetLeft(USB31BF, 330);
            USB31BF.Width = 40;
            USB31BF.Height = 76;

            System.Windows.Controls.Canvas.SetTop(RUSB30BF, 252);
            System.Windows.Controls.Canvas.SetLeft(RUSB30BF, 370);
            RUSB30BF.Width = 36;
            RUSB30BF.Height = 39;

            System.Windows.Controls.Canvas.SetTop(RLANUSB30BF, 230);
            System.Windows.Controls.Canvas.SetLeft(RLANUSB30BF, 409);
            RLANUSB30BF.Width = 36;
            RLANUSB30BF.Height = 39;

            // Everything from here on is applied after ClearAllItems, so these settings win over
            // anything that call sets on the same elements.
            ClearAllItems();

            //CPUFAN_1
            System.Windows.Controls.Canvas.SetTop(CPUFAN1D, 389);
            // The three CPUFAN1 images share Top 389 and Left 551 so they stack exactly on top of
            // each other; changing one coordinate without the other two would split the stack.
            System.Windows.Controls.Canvas.SetTop(CPUFAN1L, 389);
            System.Windows.Controls.Canvas.SetTop(CPUFAN1F, 389);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN1D, 551);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN1L, 551);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN1F, 551);
            // Only the D image is made visible here; the visibility of the L and F images is left
            // to other code.
            CPUFAN1D.Visibility = Visibility.Visible;

            // D shows the "default" picture and L the "down" picture; F gets no Source in this
            // method.
            CPUFAN1D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_default.png"));
            CPUFAN1L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_down.png"));

            // All three images get the same 23 by 29 size so the stacked pictures line up edge to
            // edge.
            CPUFAN1D.Width = 23;
            CPUFAN1D.Height = 29;
            CPUFAN1L.Width = 23;
            CPUFAN1L.Height = 29;
            CPUFAN1F.Width = 23;
            CPUFAN1F.Height = 29;

            //CPUFAN_2
            System.Windows.Controls.Canvas.SetTop(CPUFAN2D, 512);
            // This group gets a position only, so its Source and size stay whatever they were
            // before this method ran.
            System.Windows.Controls.Canvas.SetTop(CPUFAN2L, 512);
            System.Windows.Controls.Canvas.SetTop(CPUFAN2F, 512);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN2D, 551);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN2L, 551);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN2F, 551);
            CPUFAN2D.Visibility = Visibility.Visible;

            //M2
            System.Windows.Controls.Canvas.SetTop(M2D, 395);
            System.Windows.Controls.Canvas.SetTop(M2L, 395);
            System.Windows.Controls.Canvas.SetTop(M2F, 395);
            System.Windows.Controls.Canvas.SetLeft(M2D, 264);
            System.Windows.Controls.Canvas.SetLeft(M2L, 264);
            System.Windows.Controls.Canvas.SetLeft(M2F, 264);

            // The M2 label pair sits at (312, 366), 29 units above the connector's Top of 395.
            // Only D and L label images exist for it.
            System.Windows.Controls.Canvas.SetTop(L_M2D, 366);
            System.Windows.Controls.Canvas.SetTop(L_M2L, 366);
            System.Windows.Controls.Canvas.SetLeft(L_M2D, 312);
            System.Windows.Controls.Canvas.SetLeft(L_M2L, 312);
            M2D.Visibility = Visibility.Visible;

            //RUSB30
            System.Windows.Controls.Canvas.SetTop(RUSB30D, 127);
            System.Windows.Controls.Canvas.SetTop(RUSB30L, 127);
            System.Windows.Controls.Canvas.SetTop(RUSB30F, 127);
            System.Windows.Controls.Canvas.SetLeft(RUSB30D, 339);
            System.Windows.Controls.Canvas.SetLeft(RUSB30L, 339);
            System.Windows.Controls.Canvas.SetLeft(RUSB30F, 339);

            // The label's Top of 193 is just under the connector's bottom edge: 127 + 65 = 192.
            System.Windows.Controls.Canvas.SetTop(L_RUSB30D, 193);
            System.Windows.Controls.Canvas.SetTop(L_RUSB30L, 193);
            System.Windows.Controls.Canvas.SetLeft(L_RUSB30D, 519);
            System.Windows.Controls.Canvas.SetLeft(L_RUSB30L, 519);
            RUSB30D.Visibility = Visibility.Visible;

            // The MS7922 rear USB images use the "4" variants, while MS7926 uses the "1" variants
            // of the same set below.
            RUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_default4.png"));
            RUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_down4.png"));

            // 126 by 65 makes the group span Left 339 to 465 and Top 127 to 192.
            RUSB30D.Width = 126;
            RUSB30D.Height = 65;
            RUSB30L.Width = 126;
            RUSB30L.Height = 65;
            RUSB30F.Width = 126;
            RUSB30F.Height = 65;

            //RLANUSB30
            System.Windows.Controls.Canvas.SetTop(RLANUSB30D, 543);
            System.Windows.Controls.Canvas.SetTop(RLANUSB30L, 543);
            System.Windows.Controls.Canvas.SetTop(RLANUSB30F, 543);
            System.Windows.Controls.Canvas.SetLeft(RLANUSB30D, 220);
            System.Windows.Controls.Canvas.SetLeft(RLANUSB30L, 220);
            System.Windows.Controls.Canvas.SetLeft(RLANUSB30F, 220);
            RLANUSB30D.Visibility = Visibility.Visible;

            // The RLANUSB30 slot reuses the "All USB Ports_4" images, a different picture set from
            // the one MS7926 loads for the same elements.
            RLANUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/All USB Ports_4_default.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/All USB Ports_4_down.png"));

            RLANUSB30D.Width = 55;
            RLANUSB30D.Height = 32;
            RLANUSB30L.Width = 55;
            RLANUSB30L.Height = 32;
            RLANUSB30F.Width = 55;
            RLANUSB30F.Height = 32;
            //x16PCIE
            System.Windows.Controls.Canvas.SetTop(X16PCIE1D, 194);
            // The three x16 slots share Top 194 and sit at Left 51, 87 and 196. At 35 wide they
            // cover 51–86, 87–122 and 196–231, so the first two touch edge to edge.
            System.Windows.Controls.Canvas.SetTop(X16PCIE1L, 194);
            System.Windows.Controls.Canvas.SetTop(X16PCIE1F, 194);
            System.Windows.Controls.Canvas.SetLeft(X16PCIE1D, 51);
            System.Windows.Controls.Canvas.SetLeft(X16PCIE1L, 51);
            System.Windows.Controls.Canvas.SetLeft(X16PCIE1F, 51);
            System.Windows.Controls.Canvas.SetTop(X16PCIE2D, 194);
            System.Windows.Controls.Canvas.SetTop(X16PCIE2L, 194);
            System.Windows.Controls.Canvas.SetTop(X16PCIE2F, 194);
            System.Windows.Controls.Canvas.SetLeft(X16PCIE2D, 87);
            System.Windows.Controls.Canvas.SetLeft(X16PCIE2L, 87);
            System.Windows.Controls.Canvas.SetLeft(X16PCIE2F, 87);
            System.Windows.Controls.Canvas.SetTop(X16PCIE3D, 194);
            System.Windows.Controls.Canvas.SetTop(X16PCIE3L, 194);
            System.Windows.Controls.Canvas.SetTop(X16PCIE3F, 194);
            System.Windows.Controls.Canvas.SetLeft(X16PCIE3D, 196);
            System.Windows.Controls.Canvas.SetLeft(X16PCIE3L, 196);
            System.Windows.Controls.Canvas.SetLeft(X16PCIE3F, 196);

            // One label pair serves all three x16 slots. It sits 17 units above their Top (194 −
            // 177) and shares the second slot's Left of 87.
            System.Windows.Controls.Canvas.SetTop(L_X16PCIED, 177);
            System.Windows.Controls.Canvas.SetTop(L_X16PCIEL, 177);
            System.Windows.Controls.Canvas.SetLeft(L_X16PCIED, 87);
            System.Windows.Controls.Canvas.SetLeft(L_X16PCIEL, 87);

            X16PCIE1D.Visibility = Visibility.Visible;
            X16PCIE2D.Visibility = Visibility.Visible;
            X16PCIE3D.Visibility = Visibility.Visible;


            // Each slot gets its own BitmapImage instances built from the same two URIs, so this
            // block performs six loads.
            X16PCIE1D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/PCI_default.png"));
            X16PCIE1L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/PCI_down.png"));
            X16PCIE2D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/PCI_default.png"));
            X16PCIE2L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/PCI_down.png"));
            X16PCIE3D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/PCI_default.png"));
            X16PCIE3L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/PCI_down.png"));

            // Every image of the three slots is sized 35 by 170, so each slot spans Top 194 to
            // 364.
            X16PCIE1D.Width = 35;
            X16PCIE1D.Height = 170;
            X16PCIE1L.Width = 35;
            X16PCIE1L.Height = 170;
            X16PCIE1F.Width = 35;
            X16PCIE1F.Height = 170;
            X16PCIE2D.Width = 35;
            X16PCIE2D.Height = 170;
            X16PCIE2L.Width = 35;
            X16PCIE2L.Height = 170;
            X16PCIE2F.Width = 35;
            X16PCIE2F.Height = 170;
            X16PCIE3D.Width = 35;
            X16PCIE3D.Height = 170;
            X16PCIE3L.Width = 35;
            X16PCIE3L.Height = 170;
            X16PCIE3F.Width = 35;
            X16PCIE3F.Height = 170;
        }
        #endregion

        #region MS7926InitialItems
        /// <summary>
        /// Sets up the MS7926 layout in the same order as MS7922: background, rear panel, BF
        /// overlays, ClearAllItems, then the connector groups. The positions, sizes and the set of
        /// groups differ.
        /// </summary>
        private void MS7926InitialItems()
        {
            this.BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7926/bg.png"));
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7926/back_show.png"));
            System.Windows.Controls.Canvas.SetTop(BackControl, 200);
            // The rear-panel image sits 15 units further right here than in the MS7922 layout (175
            // versus 160).
            System.Windows.Controls.Canvas.SetLeft(BackControl, 175);

            // These BF overlays get their own MS7926 positions and sizes. They are set before
            // ClearAllItems, as in the MS7922 method.
            System.Windows.Controls.Canvas.SetTop(USB31BF, 245);
            System.Windows.Controls.Canvas.SetLeft(USB31BF, 421);
            USB31BF.Width = 39;
            USB31BF.Height = 51;

            System.Windows.Controls.Canvas.SetTop(RLANUSB30BF, 252);
            System.Windows.Controls.Canvas.SetLeft(RLANUSB30BF, 339);
            RLANUSB30BF.Width = 44;
            RLANUSB30BF.Height = 39;

            System.Windows.Controls.Canvas.SetTop(RUSB30BF, 215);
            System.Windows.Controls.Canvas.SetLeft(RUSB30BF, 304);
            RUSB30BF.Width = 43;
            RUSB30BF.Height = 81;

            ClearAllItems();

            //CPUFAN_1
            System.Windows.Controls.Canvas.SetTop(CPUFAN1D, 415);
            // CPUFAN1 is only moved here, so its Source and size come from earlier code such as a
            // previous MS7922 call.
            System.Windows.Controls.Canvas.SetTop(CPUFAN1L, 415);
            System.Windows.Controls.Canvas.SetTop(CPUFAN1F, 415);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN1D, 516);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN1L, 516);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN1F, 516);
            CPUFAN1D.Visibility = Visibility.Visible;

            //CPUFAN_2
            System.Windows.Controls.Canvas.SetTop(CPUFAN2D, 491);
            System.Windows.Controls.Canvas.SetTop(CPUFAN2L, 491);
            System.Windows.Controls.Canvas.SetTop(CPUFAN2F, 491);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN2D, 551);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN2L, 551);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN2F, 551);
            CPUFAN2D.Visibility = Visibility.Visible;

            //USB31
            System.Windows.Controls.Canvas.SetTop(USB31D, 129);
            // USB31 gets a position and its label pair but no Source or size, so it keeps whatever
            // picture and dimensions it already had.
            System.Windows.Controls.Canvas.SetTop(USB31L, 129);
            System.Windows.Controls.Canvas.SetTop(USB31F, 129);
            System.Windows.Controls.Canvas.SetLeft(USB31D, 333);
            System.Windows.Controls.Canvas.SetLeft(USB31L, 333);
            System.Windows.Controls.Canvas.SetLeft(USB31F, 333);

            System.Windows.Controls.Canvas.SetTop(L_USB31D, 174);
            System.Windows.Controls.Canvas.SetTop(L_USB31L, 174);
            System.Windows.Controls.Canvas.SetLeft(L_USB31D, 229);
            System.Windows.Controls.Canvas.SetLeft(L_USB31L, 229);
            USB31D.Visibility = Visibility.Visible;

            // The three x1 slots share Top 207 and step right from 125 to 199 to 271, which are
            // gaps of 74 and 72. No Source or size is assigned to them here.
            System.Windows.Controls.Canvas.SetTop(X1PCIE1D, 207);
            System.Windows.Controls.Canvas.SetTop(X1PCIE1L, 207);
            System.Windows.Controls.Canvas.SetTop(X1PCIE1F, 207);
            System.Windows.Controls.Canvas.SetLeft(X1PCIE1D, 125);
            System.Windows.Controls.Canvas.SetLeft(X1PCIE1L, 125);
            System.Windows.Controls.Canvas.SetLeft(X1PCIE1F, 125);

            System.Windows.Controls.Canvas.SetTop(X1PCIE2D, 207);
            System.Windows.Controls.Canvas.SetTop(X1PCIE2L, 207);
            System.Windows.Controls.Canvas.SetTop(X1PCIE2F, 207);
            System.Windows.Controls.Canvas.SetLeft(X1PCIE2D, 199);
            System.Windows.Controls.Canvas.SetLeft(X1PCIE2L, 199);
            System.Windows.Controls.Canvas.SetLeft(X1PCIE2F, 199);

            System.Windows.Controls.Canvas.SetTop(X1PCIE3D, 207);
            System.Windows.Controls.Canvas.SetTop(X1PCIE3L, 207);
            System.Windows.Controls.Canvas.SetTop(X1PCIE3F, 207);
            System.Windows.Controls.Canvas.SetLeft(X1PCIE3D, 271);
            System.Windows.Controls.Canvas.SetLeft(X1PCIE3L, 271);
            System.Windows.Controls.Canvas.SetLeft(X1PCIE3F, 271);

            // A single label pair at (281, 408) serves all three x1 slots.
            System.Windows.Controls.Canvas.SetTop(L_X1PCIED, 408);
            System.Windows.Controls.Canvas.SetTop(L_X1PCIEL, 408);
            System.Windows.Controls.Canvas.SetLeft(L_X1PCIED, 281);
            System.Windows.Controls.Canvas.SetLeft(L_X1PCIEL, 281);

            X1PCIE1D.Visibility = Visibility.Visible;
            X1PCIE2D.Visibility = Visibility.Visible;
            X1PCIE3D.Visibility = Visibility.Visible;

            //RLANUSB30
            System.Windows.Controls.Canvas.SetTop(RLANUSB30D, 128);
            // The RLANUSB30 group moves to (410, 128) here, far from its MS7922 spot at (220,
            // 543), and gets new pictures and a new size below.
            System.Windows.Controls.Canvas.SetTop(RLANUSB30L, 128);
            System.Windows.Controls.Canvas.SetTop(RLANUSB30F, 128);
            System.Windows.Controls.Canvas.SetLeft(RLANUSB30D, 410);
            System.Windows.Controls.Canvas.SetLeft(RLANUSB30L, 410);
            System.Windows.Controls.Canvas.SetLeft(RLANUSB30F, 410);

            System.Windows.Controls.Canvas.SetTop(L_RLANUSB30D, 222);
            System.Windows.Controls.Canvas.SetTop(L_RLANUSB30L, 222);
            System.Windows.Controls.Canvas.SetLeft(L_RLANUSB30D, 320);
            System.Windows.Controls.Canvas.SetLeft(L_RLANUSB30L, 320);
            RLANUSB30D.Visibility = Visibility.Visible;

            // The LAN_USB1 pictures replace the ones MS7922 loaded into these same elements, so
            // switching models must reload them rather than rely on the earlier Source.
            RLANUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/LAN_USB1_default.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/LAN_USB1_down.png"));

            // 47 by 64 puts the group's bottom edge at 128 + 64 = 192.
            RLANUSB30D.Width = 47;
            RLANUSB30D.Height = 64;
            RLANUSB30L.Width = 47;
            RLANUSB30L.Height = 64;
            RLANUSB30F.Width = 47;
            RLANUSB30F.Height = 64;

            //M2
            System.Windows.Controls.Canvas.SetTop(M2D, 404);
            // M2 sits at (113, 404), with its label to the right at (164, 408).
            System.Windows.Controls.Canvas.SetTop(M2L, 404);
            System.Windows.Controls.Canvas.SetTop(M2F, 404);
            System.Windows.Controls.Canvas.SetLeft(M2D, 113);
            System.Windows.Controls.Canvas.SetLeft(M2L, 113);
            System.Windows.Controls.Canvas.SetLeft(M2F, 113);

            System.Windows.Controls.Canvas.SetTop(L_M2D, 408);
            System.Windows.Controls.Canvas.SetTop(L_M2L, 408);
            System.Windows.Controls.Canvas.SetLeft(L_M2D, 164);
            System.Windows.Controls.Canvas.SetLeft(L_M2L, 164);
            M2D.Visibility = Visibility.Visible;

            //SATA78
            System.Windows.Controls.Canvas.SetTop(SATA78D, 539);
            // SATA78 is placed only by this method; its label sits 17 units above it (539 − 522)
            // and 37 units to the right (129 − 92).
            System.Windows.Controls.Canvas.SetTop(SATA78L, 539);
            System.Windows.Controls.Canvas.SetTop(SATA78F, 539);
            System.Windows.Controls.Canvas.SetLeft(SATA78D, 92);
            System.Windows.Controls.Canvas.SetLeft(SATA78L, 92);
            System.Windows.Controls.Canvas.SetLeft(SATA78F, 92);

            System.Windows.Controls.Canvas.SetTop(L_SATA78D, 522);
            System.Windows.Controls.Canvas.SetTop(L_SATA78L, 522);
            System.Windows.Controls.Canvas.SetLeft(L_SATA78D, 129);
            System.Windows.Controls.Canvas.SetLeft(L_SATA78L, 129);
            SATA78D.Visibility = Visibility.Visible;

            //RUSB30
            System.Windows.Controls.Canvas.SetTop(RUSB30D, 130);
            // The RUSB30 group moves to (457, 130), and its label shares Top 222 with the
            // RLANUSB30 label, 52 units to its right (372 − 320).
            System.Windows.Controls.Canvas.SetTop(RUSB30L, 130);
            System.Windows.Controls.Canvas.SetTop(RUSB30F, 130);
            System.Windows.Controls.Canvas.SetLeft(RUSB30D, 457);
            System.Windows.Controls.Canvas.SetLeft(RUSB30L, 457);
            System.Windows.Controls.Canvas.SetLeft(RUSB30F, 457);

            System.Windows.Controls.Canvas.SetTop(L_RUSB30D, 222);
            System.Windows.Controls.Canvas.SetTop(L_RUSB30L, 222);
            System.Windows.Controls.Canvas.SetLeft(L_RUSB30D, 372);
            System.Windows.Controls.Canvas.SetLeft(L_RUSB30L, 372);
            RUSB30D.Visibility = Visibility.Visible;

            // These are the "1" variants of the rear USB pictures, sized 40 by 52 below, so the
            // group spans Left 457 to 497 and Top 130 to 182.
            RUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_default1.png"));
            RUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_down1.png"));

            RUSB30D.Width = 40;
            RUSB30D.Height = 52;
            RUSB30L.Width = 40;
            RUSB30L.Height = 52;
            RUSB30F.Width = 40;
            RUSB30F.Height = 52;

            //WIFI
            System.Windows.Controls.Canvas.SetTop(WIFID, 182);
            // WIFI has no Source or size assigned here. Its label uses the same Left of 517 and
            // sits 47 units lower (229 − 182).
            System.Windows.Controls.Canvas.SetTop(WIFIL, 182);
            System.Windows.Controls.Canvas.SetTop(WIFIF, 182);
            System.Windows.Controls.Canvas.SetLeft(WIFID, 517);
            System.Windows.Controls.Canvas.SetLeft(WIFIL, 517);
            System.Windows.Controls.Canvas.SetLeft(WIFIF, 517);

            System.Windows.Controls.Canvas.SetTop(L_WIFID, 229);
            System.Windows.Controls.Canvas.SetTop(L_WIFIL, 229);
            System.Windows.Controls.Canvas.SetLeft(L_WIFID, 517);
            System.Windows.Controls.Canvas.SetLeft(L_WIFIL, 517);
            WIFID.Visibility = Visibility.Visible;

            //SYSFAN
            System.Windows.Controls.Canvas.SetTop(SYSFAN1D, 239);
            // The three SYSFAN groups are placed only by this method. SYSFAN1 is at (298, 239),
            // away from the other two.
            System.Windows.Controls.Canvas.SetTop(SYSFAN1L, 239);
            System.Windows.Controls.Canvas.SetTop(SYSFAN1F, 239);
            System.Windows.Controls.Canvas.SetLeft(SYSFAN1D, 298);
            System.Windows.Controls.Canvas.SetLeft(SYSFAN1L, 298);
            System.Windows.Controls.Canvas.SetLeft(SYSFAN1F, 298);

            // SYSFAN2 and SYSFAN3 share Left 30 and are 31 units apart vertically (464 to 495).
            System.Windows.Controls.Canvas.SetTop(SYSFAN2D, 464);
            System.Windows.Controls.Canvas.SetTop(SYSFAN2L, 464);
            System.Windows.Controls.Canvas.SetTop(SYSFAN2F, 464);
            System.Windows.Controls.Canvas.SetLeft(SYSFAN2D, 30);
            System.Windows.Controls.Canvas.SetLeft(SYSFAN2L, 30);
            System.Windows.Controls.Canvas.SetLeft(SYSFAN2F, 30);

            System.Windows.Controls.Canvas.SetTop(SYSFAN3D, 495);
            System.Windows.Controls.Canvas.SetTop(SYSFAN3L, 495);
            System.Windows.Controls.Canvas.SetTop(SYSFAN3F, 495);
            System.Windows.Controls.Canvas.SetLeft(SYSFAN3D, 30);
            System.Windows.Controls.Canvas.SetLeft(SYSFAN3L, 30);
            System.Windows.Controls.Canvas.SetLeft(SYSFAN3F, 30);
            // All three SYSFAN D images are made visible together after every position is set.
            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;
        }
        #endregion

        #region MS7924InitialItems
        /// <summary>
        /// Sets up the MS7924 layout with only a background, the ClearAllItems call, CPUFAN2 and
        /// M2. The rear-panel image and BF overlays keep the Source, position and size the previous
        /// call gave them.
        /// </summary>
        private void MS7924InitialItems()
        {
            this.BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7924/bg.png"));
            // ClearAllItems runs immediately after the background here because this method
            // positions nothing before it.
            ClearAllItems();

            //CPUFAN_2
            System.Windows.Controls.Canvas.SetTop(CPUFAN2D, 371);
            // CPUFAN2 gets only a position, at (495, 371), and keeps the Source and size it
            // already had.
            System.Windows.Controls.Canvas.SetTop(CPUFAN2L, 371);
            System.Windows.Controls.Canvas.SetTop(CPUFAN2F, 371);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN2D, 495);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN2L, 495);
            System.Windows.Controls.Canvas.SetLeft(CPUFAN2F, 495);
            CPUFAN2D.Visibility = Visibility.Visible;

            //M2
            System.Windows.Controls.Canvas.SetTop(M2D, 393);
            System.Windows.Controls.Canvas.SetTop(M2L, 393);
            System.Windows.Controls.Canvas.SetTop(M2F, 393);
            System.Windows.Controls.Canvas.SetLeft(M2D, 169);
            System.Windows.Controls.Canvas.SetLeft(M2L, 169);
            System.Windows.Controls.Canvas.SetLeft(M2F, 169);

            // The M2 label sits 28 units above the connector (393 − 365) and 7 units to its left
            // (169 − 162).
            System.Windows.Controls.Canvas.SetTop(L_M2D, 365);
            System.Windows.Controls.Canvas.SetTop(L_M2L, 365);
            System.Windows.Controls.Canvas.SetLeft(L_M2D, 162);
            System.Windows.Controls.Canvas.SetLeft(L_M2L, 162);
            M2D.Visibility = Visibility.Visible;
        }
        #endregion
    }
}
