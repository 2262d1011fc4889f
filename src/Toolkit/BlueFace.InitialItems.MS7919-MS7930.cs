/*
 * Three layout routines share one set of WPF canvas elements and each arranges them for a
 * different board picture. Each routine loads that board's background and back-panel images,
 * positions and sizes the back-panel hit areas (the BF elements), then calls ClearAllItems. After
 * that it arranges each connector. A connector is a triple of D, L and F images at one Canvas
 * position with one size, plus an optional L_ label pair; only the D image is made visible.
 * Because the routines write to the same elements, any property a routine does not set keeps
 * whatever value it already had.
 */
using System;
using System.Windows.Controls;

namespace ECO.Toolkit
{
    public partial class BlueFace
    {
        
        /// <summary>
        /// Lays out the board whose images sit under Image/MS7919. Unlike the other two routines,
        /// it places both rear USB hit areas with its own sizes and moves the rear USB and LAN-USB
        /// images into a side-by-side pair.
        /// </summary>
        private void MS7919InitialItems()
        {
            // BG
            BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7919/bg.png", UriKind.RelativeOrAbsolute));
            // Back control
            BackControl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7919/back_show.png", UriKind.RelativeOrAbsolute));
            // The back panel sits at (127, 200) here, while the other two routines use (174, 200).
            // The hit areas below are placed in the same canvas coordinates, so they must move
            // with it.
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 127);
            // USB1 locations
            Canvas.SetTop(USB31BF, 245);
            // Each BF hit area gets an explicit width and height next to its position. The USB31
            // area is 39 by 51.
            Canvas.SetLeft(USB31BF, 285); USB31BF.Width = 39; USB31BF.Height = 51;
            // Both rear areas are 44 by 39. The one at Left 328 reaches to 372, so it overlaps the
            // one at Left 367 by 5 pixels.
            Canvas.SetTop(RUSB30BF, 252);
            Canvas.SetLeft(RUSB30BF, 367); RUSB30BF.Width = 44; RUSB30BF.Height = 39;
            Canvas.SetTop(RLANUSB30BF, 252);
            Canvas.SetLeft(RLANUSB30BF, 328); RLANUSB30BF.Width = 44; RLANUSB30BF.Height = 39;

            // Every BF placement above comes before this call, and every connector setting below
            // comes after it.
            this.ClearAllItems();

            // CPUFAN1
            Canvas.SetTop(CPUFAN1D, 382);
            // All three CPUFAN1 images share the point (501, 382), so they are drawn stacked on
            // one spot.
            Canvas.SetTop(CPUFAN1L, 382);
            Canvas.SetTop(CPUFAN1F, 382);
            Canvas.SetLeft(CPUFAN1D, 501);
            Canvas.SetLeft(CPUFAN1L, 501);
            Canvas.SetLeft(CPUFAN1F, 501);
            // Only the D image is set Visible here; the visibility of the L and F images is not
            // changed in this routine.
            CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
            // The D image takes the _default picture and the L image the _down picture. The paths
            // are pack URIs, so they must match resources built into the application.
            CPUFAN1D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_default.png", UriKind.RelativeOrAbsolute));
            CPUFAN1L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_down.png", UriKind.RelativeOrAbsolute));
            // D, L and F get the same 23 by 29 size, which keeps the stacked images aligned
            // exactly.
            CPUFAN1D.Width = 23; CPUFAN1D.Height = 29;
            CPUFAN1L.Width = 23; CPUFAN1L.Height = 29;
            CPUFAN1F.Width = 23; CPUFAN1F.Height = 29;

            // CPUFAN2
            Canvas.SetTop(CPUFAN2D, 501);
            // CPUFAN2 sits 119 pixels below CPUFAN1 (501 - 382) in the same column. No source or
            // size is set for it here, so it keeps its existing image and dimensions.
            Canvas.SetTop(CPUFAN2L, 501);
            Canvas.SetTop(CPUFAN2F, 501);
            Canvas.SetLeft(CPUFAN2D, 501);
            Canvas.SetLeft(CPUFAN2L, 501);
            Canvas.SetLeft(CPUFAN2F, 501);
            CPUFAN2D.Visibility = System.Windows.Visibility.Visible;

            // USB31
            Canvas.SetTop(USB31D, 129);
            // USB31 gets no label offset, size or source here, only its position at (395, 129).
            Canvas.SetTop(USB31L, 129);
            Canvas.SetTop(USB31F, 129);
            Canvas.SetLeft(USB31D, 395);
            Canvas.SetLeft(USB31L, 395);
            Canvas.SetLeft(USB31F, 395);

            // The label pair has no F element. It sits at (473, 172), which is 78 pixels right of
            // and 43 pixels below the connector it belongs to.
            Canvas.SetTop(L_USB31D, 172);
            Canvas.SetTop(L_USB31L, 172);
            Canvas.SetLeft(L_USB31D, 473);
            Canvas.SetLeft(L_USB31L, 473);

            USB31D.Visibility = System.Windows.Visibility.Visible;

            // M2
            Canvas.SetTop(M2D, 394);
            // Here the M2 label sits 37 pixels above the connector (357 vs 394) and 3 pixels to
            // its left (173 vs 176).
            Canvas.SetTop(M2L, 394);
            Canvas.SetTop(M2F, 394);
            Canvas.SetLeft(M2D, 176);
            Canvas.SetLeft(M2L, 176);
            Canvas.SetLeft(M2F, 176);

            Canvas.SetTop(L_M2D, 357);
            Canvas.SetTop(L_M2L, 357);
            Canvas.SetLeft(L_M2D, 173);
            Canvas.SetLeft(L_M2L, 173);

            M2D.Visibility = System.Windows.Visibility.Visible;



            // RUSB30
            Canvas.SetTop(RUSB30D, 127);
            Canvas.SetTop(RUSB30L, 127);
            Canvas.SetTop(RUSB30F, 127);
            // The rear USB image begins at Left 301. It is 47 wide, so it ends at 348, where the
            // LAN-USB image below begins.
            Canvas.SetLeft(RUSB30D, 301);
            Canvas.SetLeft(RUSB30L, 301);
            Canvas.SetLeft(RUSB30F, 301);

            Canvas.SetTop(L_RUSB30D, 191);
            Canvas.SetTop(L_RUSB30L, 191);
            Canvas.SetLeft(L_RUSB30D, 278);
            Canvas.SetLeft(L_RUSB30L, 278);

            RUSB30D.Visibility = System.Windows.Visibility.Visible;
            // This board shows the rear USB group with the ESATA default and down pictures instead
            // of a USB picture. The 47 by 64 size below matches those pictures.
            RUSB30D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/ESATA_default.png", UriKind.RelativeOrAbsolute));
            RUSB30L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/ESATA_down.png", UriKind.RelativeOrAbsolute));
            RUSB30D.Width = 47; RUSB30D.Height = 64;
            RUSB30L.Width = 47; RUSB30L.Height = 64;
            RUSB30F.Width = 47; RUSB30F.Height = 64;

            // RLANUSB30
            Canvas.SetTop(RLANUSB30D, 127);
            Canvas.SetTop(RLANUSB30L, 127);
            Canvas.SetTop(RLANUSB30F, 127);
            // The LAN-USB triple shares Top 127 with the rear USB triple. Its Left of 348 puts the
            // two pieces edge to edge.
            Canvas.SetLeft(RLANUSB30D, 348);
            Canvas.SetLeft(RLANUSB30L, 348);
            Canvas.SetLeft(RLANUSB30F, 348);

            Canvas.SetTop(L_RLANUSB30D, 234);
            Canvas.SetTop(L_RLANUSB30L, 234);
            // The two rear labels are staggered vertically (191 and 234) and horizontally (278 and
            // 266), so they do not collide.
            Canvas.SetLeft(L_RLANUSB30D, 266);
            Canvas.SetLeft(L_RLANUSB30L, 266);

            RLANUSB30D.Visibility = System.Windows.Visibility.Visible;
            // The LAN-USB group reuses the same ESATA pictures and 47 by 64 size as the rear USB
            // group.
            RLANUSB30D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/ESATA_default.png", UriKind.RelativeOrAbsolute));
            RLANUSB30L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/ESATA_down.png", UriKind.RelativeOrAbsolute));
            RLANUSB30D.Width = 47; RLANUSB30D.Height = 64;
            RLANUSB30L.Width = 47; RLANUSB30L.Height = 64;
            RLANUSB30F.Width = 47; RLANUSB30F.Height = 64;
        }

        /// <summary>
        /// Lays out the board under Image/MS7930. It has no rear USB or LAN-USB connectors, but
        /// adds a SATA78 connector and two X16 PCIE slots.
        /// </summary>
        private void MS7930InitialItems()
        {
            // BG
            BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7930/bg.png", UriKind.RelativeOrAbsolute));
            // Back control
            BackControl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7930/back_show.png", UriKind.RelativeOrAbsolute));
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 174);
            // USB1 locations
            Canvas.SetTop(USB31BF, 243);
            Canvas.SetLeft(USB31BF, 343); USB31BF.Width = 39; USB31BF.Height = 51;
            // Only the USB31 hit area is set before this call. RUSB30BF and RLANUSB30BF keep
            // whatever positions and sizes they had before.
            this.ClearAllItems();

            // CPUFAN1
            Canvas.SetTop(CPUFAN1D, 391);
            // The fan column moves to Left 550 for this board, and CPUFAN1 drops to Top 391.
            Canvas.SetTop(CPUFAN1L, 391);
            Canvas.SetTop(CPUFAN1F, 391);
            Canvas.SetLeft(CPUFAN1D, 550);
            Canvas.SetLeft(CPUFAN1L, 550);
            Canvas.SetLeft(CPUFAN1F, 550);
            CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
            CPUFAN1D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_default.png", UriKind.RelativeOrAbsolute));
            CPUFAN1L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_down.png", UriKind.RelativeOrAbsolute));
            CPUFAN1D.Width = 23; CPUFAN1D.Height = 29;
            CPUFAN1L.Width = 23; CPUFAN1L.Height = 29;
            CPUFAN1F.Width = 23; CPUFAN1F.Height = 29;

            // CPUFAN2
            Canvas.SetTop(CPUFAN2D, 513);
            // CPUFAN2 sits 122 pixels below CPUFAN1 here (513 - 391), in the same column at 550.
            Canvas.SetTop(CPUFAN2L, 513);
            Canvas.SetTop(CPUFAN2F, 513);
            Canvas.SetLeft(CPUFAN2D, 550);
            Canvas.SetLeft(CPUFAN2L, 550);
            Canvas.SetLeft(CPUFAN2F, 550);
            CPUFAN2D.Visibility = System.Windows.Visibility.Visible;

            // USB31
            Canvas.SetTop(USB31D, 129);
            Canvas.SetTop(USB31L, 129);
            Canvas.SetTop(USB31F, 129);
            Canvas.SetLeft(USB31D, 424);
            Canvas.SetLeft(USB31L, 424);
            Canvas.SetLeft(USB31F, 424);

            // The USB31 label is 85 pixels right of (509 - 424) and 57 pixels below (186 - 129)
            // the connector.
            Canvas.SetTop(L_USB31D, 186);
            Canvas.SetTop(L_USB31L, 186);
            Canvas.SetLeft(L_USB31D, 509);
            Canvas.SetLeft(L_USB31L, 509);

            USB31D.Visibility = System.Windows.Visibility.Visible;

            // M2
            Canvas.SetTop(M2D, 398);
            Canvas.SetTop(M2L, 398);
            Canvas.SetTop(M2F, 398);
            Canvas.SetLeft(M2D, 265);
            Canvas.SetLeft(M2L, 265);
            Canvas.SetLeft(M2F, 265);

            Canvas.SetTop(L_M2D, 359);
            Canvas.SetTop(L_M2L, 359);
            Canvas.SetLeft(L_M2D, 316);
            Canvas.SetLeft(L_M2L, 316);

            M2D.Visibility = System.Windows.Visibility.Visible;

            // SATA78
            Canvas.SetTop(SATA78D, 534);
            // SATA78 is placed without any source or size change. Its label sits 33 pixels above
            // it and 15 pixels to its left.
            Canvas.SetTop(SATA78L, 534);
            Canvas.SetTop(SATA78F, 534);
            Canvas.SetLeft(SATA78D, 116);
            Canvas.SetLeft(SATA78L, 116);
            Canvas.SetLeft(SATA78F, 116);

            Canvas.SetTop(L_SATA78D, 501);
            Canvas.SetTop(L_SATA78L, 501);
            Canvas.SetLeft(L_SATA78D, 101);
            Canvas.SetLeft(L_SATA78L, 101);

            SATA78D.Visibility = System.Windows.Visibility.Visible;

            // X16PCIE
            Canvas.SetTop(X16PCIE1D, 193);
            // The first PCIE slot starts at (86, 193).
            Canvas.SetTop(X16PCIE1L, 193);
            Canvas.SetTop(X16PCIE1F, 193);
            Canvas.SetLeft(X16PCIE1D, 86);
            Canvas.SetLeft(X16PCIE1L, 86);
            Canvas.SetLeft(X16PCIE1F, 86);

            Canvas.SetTop(X16PCIE2D, 193);
            Canvas.SetTop(X16PCIE2L, 193);
            Canvas.SetTop(X16PCIE2F, 193);
            // The second slot is offset 72 pixels to the right (158 - 86). Each slot is 35 wide,
            // which leaves a 37-pixel gap between them.
            Canvas.SetLeft(X16PCIE2D, 158);
            Canvas.SetLeft(X16PCIE2L, 158);
            Canvas.SetLeft(X16PCIE2F, 158);

            // One label pair serves both slots. It sits 17 pixels above them (176 vs 193) at Left
            // 109, which lies over the first slot.
            Canvas.SetTop(L_X16PCIED, 176);
            Canvas.SetTop(L_X16PCIEL, 176);
            Canvas.SetLeft(L_X16PCIED, 109);
            Canvas.SetLeft(L_X16PCIEL, 109);
            
            // Both slots' D images are shown. Each slot has its own D, L and F triple.
            X16PCIE1D.Visibility = System.Windows.Visibility.Visible;
            X16PCIE2D.Visibility = System.Windows.Visibility.Visible;

            X16PCIE1D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/PCI_default.png", UriKind.RelativeOrAbsolute));
            X16PCIE1L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/PCI_down.png", UriKind.RelativeOrAbsolute));
            // Each slot uses the PCI pictures at 35 by 170. The height of 170 sets the slot's
            // vertical extent, from 193 down to 363.
            X16PCIE1D.Width = 35; X16PCIE1D.Height = 170;
            X16PCIE1L.Width = 35; X16PCIE1L.Height = 170;
            X16PCIE1F.Width = 35; X16PCIE1F.Height = 170;

            X16PCIE2D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/PCI_default.png", UriKind.RelativeOrAbsolute));
            X16PCIE2L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/PCI_down.png", UriKind.RelativeOrAbsolute));
            X16PCIE2D.Width = 35; X16PCIE2D.Height = 170;
            X16PCIE2L.Width = 35; X16PCIE2L.Height = 170;
            X16PCIE2F.Width = 35; X16PCIE2F.Height = 170;
        }

        /// <summary>
        /// Lays out the board under Image/MS7921. It has the most connectors of the three: three
        /// system fans, a wide rear USB group and a single X16 PCIE slot.
        /// </summary>
        private void MS7921InitialItems()
        {
            // BG
            BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7921/bg.png", UriKind.RelativeOrAbsolute));
            // Back control
            BackControl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7921/back_show.png", UriKind.RelativeOrAbsolute));
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 174);
            // USB1 locations
            Canvas.SetTop(USB31BF, 243);
            Canvas.SetLeft(USB31BF, 343); USB31BF.Width = 39; USB31BF.Height = 51;
            // The rear hit areas are 41 by 39 here, against 44 by 39 on the MS7919 board. The
            // LAN-USB area is also placed 25 pixels higher (Top 227 vs 252).
            Canvas.SetTop(RUSB30BF, 252);
            Canvas.SetLeft(RUSB30BF, 379); RUSB30BF.Width = 41; RUSB30BF.Height = 39;

            Canvas.SetTop(RLANUSB30BF, 227);
            Canvas.SetLeft(RLANUSB30BF, 420); RLANUSB30BF.Width = 41; RLANUSB30BF.Height = 39;

            // As in the other routines, the BF placements come before this call and the connectors
            // after it.
            this.ClearAllItems();

            // CPUFAN1
            Canvas.SetTop(CPUFAN1D, 391);
            // The fan column is at Left 552, 2 pixels right of the MS7930 layout. The vertical gap
            // stays at 122 (513 - 391).
            Canvas.SetTop(CPUFAN1L, 391);
            Canvas.SetTop(CPUFAN1F, 391);
            Canvas.SetLeft(CPUFAN1D, 552);
            Canvas.SetLeft(CPUFAN1L, 552);
            Canvas.SetLeft(CPUFAN1F, 552);
            CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
            CPUFAN1D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_default.png", UriKind.RelativeOrAbsolute));
            CPUFAN1L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/SYSFAN1_down.png", UriKind.RelativeOrAbsolute));
            CPUFAN1D.Width = 23; CPUFAN1D.Height = 29;
            CPUFAN1L.Width = 23; CPUFAN1L.Height = 29;
            CPUFAN1F.Width = 23; CPUFAN1F.Height = 29;

            // CPUFAN2
            Canvas.SetTop(CPUFAN2D, 513);
            Canvas.SetTop(CPUFAN2L, 513);
            Canvas.SetTop(CPUFAN2F, 513);
            Canvas.SetLeft(CPUFAN2D, 552);
            Canvas.SetLeft(CPUFAN2L, 552);
            Canvas.SetLeft(CPUFAN2F, 552);
            CPUFAN2D.Visibility = System.Windows.Visibility.Visible;

            // SYSFAN1
            Canvas.SetTop(SYSFAN1D, 235);
            // SYSFAN1 and SYSFAN2 get positions only. SYSFAN2 sits at the far left (Left 33), and
            // neither gets a source or size here.
            Canvas.SetTop(SYSFAN1L, 235);
            Canvas.SetTop(SYSFAN1F, 235);
            Canvas.SetLeft(SYSFAN1D, 309);
            Canvas.SetLeft(SYSFAN1L, 309);
            Canvas.SetLeft(SYSFAN1F, 309);

            // SYSFAN2
            Canvas.SetTop(SYSFAN2D, 239);
            Canvas.SetTop(SYSFAN2L, 239);
            Canvas.SetTop(SYSFAN2F, 239);
            Canvas.SetLeft(SYSFAN2D, 33);
            Canvas.SetLeft(SYSFAN2L, 33);
            Canvas.SetLeft(SYSFAN2F, 33);

            // SYSFAN3
            Canvas.SetTop(SYSFAN3D, 547);
            // SYSFAN3 sits near the bottom at (473, 547).
            Canvas.SetTop(SYSFAN3L, 547);
            Canvas.SetTop(SYSFAN3F, 547);
            Canvas.SetLeft(SYSFAN3D, 473);
            Canvas.SetLeft(SYSFAN3L, 473);
            Canvas.SetLeft(SYSFAN3F, 473);

            // All three system fans are shown through their D images. SYSFAN3 alone also gets new
            // pictures and a size.
            SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
            SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
            SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
            // SYSFAN3 uses the CPUFAN pictures at 29 by 23, which is the reverse of CPUFAN1's 23
            // by 29 with the SYSFAN1 pictures.
            SYSFAN3D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png", UriKind.RelativeOrAbsolute));
            SYSFAN3L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png", UriKind.RelativeOrAbsolute));
            SYSFAN3D.Width = 29; SYSFAN3D.Height = 23;
            SYSFAN3L.Width = 29; SYSFAN3L.Height = 23;
            SYSFAN3F.Width = 29; SYSFAN3F.Height = 23;

            // USB31
            Canvas.SetTop(USB31D, 129);
            Canvas.SetTop(USB31L, 129);
            Canvas.SetTop(USB31F, 129);
            // USB31 begins at Left 426. That is exactly where the 90-wide rear USB group below
            // ends (336 + 90).
            Canvas.SetLeft(USB31D, 426);
            Canvas.SetLeft(USB31L, 426);
            Canvas.SetLeft(USB31F, 426);

            // The USB31 label sits 81 pixels right of (507 - 426) and 60 pixels below (189 - 129)
            // the connector.
            Canvas.SetTop(L_USB31D, 189);
            Canvas.SetTop(L_USB31L, 189);
            Canvas.SetLeft(L_USB31D, 507);
            Canvas.SetLeft(L_USB31L, 507);

            USB31D.Visibility = System.Windows.Visibility.Visible;

            // M2
            Canvas.SetTop(M2D, 398);
            Canvas.SetTop(M2L, 398);
            Canvas.SetTop(M2F, 398);
            Canvas.SetLeft(M2D, 267);
            Canvas.SetLeft(M2L, 267);
            Canvas.SetLeft(M2F, 267);

            // The M2 label sits 37 pixels above the connector at 398, the same vertical offset as
            // on the MS7919 board.
            Canvas.SetTop(L_M2D, 361);
            Canvas.SetTop(L_M2L, 361);
            Canvas.SetLeft(L_M2D, 318);
            Canvas.SetLeft(L_M2L, 318);

            M2D.Visibility = System.Windows.Visibility.Visible;

            // RUSB30
            Canvas.SetTop(RUSB30D, 129);
            Canvas.SetTop(RUSB30L, 129);
            Canvas.SetTop(RUSB30F, 129);
            // The rear USB group starts at Left 336 and spans 90 pixels. No RLANUSB30 image is
            // placed in this routine, even though its hit area was set above.
            Canvas.SetLeft(RUSB30D, 336);
            Canvas.SetLeft(RUSB30L, 336);
            Canvas.SetLeft(RUSB30F, 336);

            Canvas.SetTop(L_RUSB30D, 206);
            Canvas.SetTop(L_RUSB30L, 206);
            Canvas.SetLeft(L_RUSB30D, 309);
            Canvas.SetLeft(L_RUSB30L, 309);

            RUSB30D.Visibility = System.Windows.Visibility.Visible;
            // These picture names contain spaces. The pack URI has to spell them exactly as the
            // resource is named.
            RUSB30D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_default3.png", UriKind.RelativeOrAbsolute));
            RUSB30L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_down3.png", UriKind.RelativeOrAbsolute));
            RUSB30D.Width = 90; RUSB30D.Height = 64;
            RUSB30L.Width = 90; RUSB30L.Height = 64;
            RUSB30F.Width = 90; RUSB30F.Height = 64;

            // X16PCIE
            Canvas.SetTop(X16PCIE1D, 193);
            Canvas.SetTop(X16PCIE1L, 193);
            Canvas.SetTop(X16PCIE1F, 193);
            // Only the first PCIE slot is arranged. X16PCIE2 keeps whatever state it already had.
            Canvas.SetLeft(X16PCIE1D, 88);
            Canvas.SetLeft(X16PCIE1L, 88);
            Canvas.SetLeft(X16PCIE1F, 88);

            // The single PCIE label sits 22 pixels above the slot (171 vs 193) and 18 pixels right
            // of its left edge (106 vs 88).
            Canvas.SetTop(L_X16PCIED, 171);
            Canvas.SetTop(L_X16PCIEL, 171);
            Canvas.SetLeft(L_X16PCIED, 106);
            Canvas.SetLeft(L_X16PCIEL, 106);

            // The slot is shown with the PCI pictures at the same 35 by 170 size as on the MS7930
            // board.
            X16PCIE1D.Visibility = System.Windows.Visibility.Visible;
            X16PCIE1D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/PCI_default.png", UriKind.RelativeOrAbsolute));
            X16PCIE1L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/PCI_down.png", UriKind.RelativeOrAbsolute));
            X16PCIE1D.Width = 35; X16PCIE1D.Height = 170;
            X16PCIE1L.Width = 35; X16PCIE1L.Height = 170;
            X16PCIE1F.Width = 35; X16PCIE1F.Height = 170;
        }

    }
}
