/*
 * Three private methods each lay out the BlueFace canvas for one board layout. Each loads a
 * background and back-panel image from application pack resources and places the BF overlay images
 * before it calls ClearAllItems. It then positions each D/L/F image trio at one shared Canvas
 * point and sets the D image of each trio visible. Some trios also get new Source images and
 * sizes. These methods only assign properties on the control's shared elements, so any Source,
 * size or position one method sets and another leaves alone stays in place when the other runs,
 * unless ClearAllItems resets it.
 */
using System.Windows.Controls;
using System.ServiceProcess; 
using System.Windows;
using System.Windows.Media.Imaging;
using System;

namespace ECO.Toolkit
{
    public partial class BlueFace : UserControl
    {

        #region MS7882
        /// <summary>
        /// MS7882 layout. The two BF overlays sit side by side with one shared bottom edge: USB31BF
        /// spans x 348 to 385 and y 245 to 288 (245 + 43). RLANUSB30BF spans x 386 to 424 and y 253
        /// to 288 (253 + 35).
        /// </summary>
        private void MS7882InitialItems()
        {
            //bg
            BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7882/bg.png"));
            //back
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7882/back_show.png"));
            // BackControl goes to (156, 200) in all three layouts, so a change here must be
            // repeated in the other two methods to keep them aligned.
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 156);
            //USBBF: USB3.1隱藏圖片placement
            Canvas.SetTop(USB31BF, 245);
            Canvas.SetLeft(USB31BF, 348);
            // Width and height are set along with position because MS7881 gives this same element
            // 35 by 41, and the last layout applied would otherwise leave its size behind.
            USB31BF.Width = 37;
            USB31BF.Height = 43;
            //RLANUSB30BF: RLAN USB3.1隱藏圖片placement
            Canvas.SetTop(RLANUSB30BF, 253);
            Canvas.SetLeft(RLANUSB30BF, 386); 
            // RUSB30BF is not placed in this layout, so it keeps whatever position and size an
            // earlier MS7881 call gave it.
            RLANUSB30BF.Width = 38;
            RLANUSB30BF.Height = 35;
            //清空所有
            ClearAllItems();
            //2ndCPU
            Canvas.SetTop(CPUFAN1D, 550); Canvas.SetTop(CPUFAN1L, 550); Canvas.SetTop(CPUFAN1F, 550); 
            // D, L and F of a trio share one top-left point, so whichever of the three is shown
            // lands on the same spot; here that spot is (537, 550).
            Canvas.SetLeft(CPUFAN1D, 537); Canvas.SetLeft(CPUFAN1L, 537); 
            Canvas.SetLeft(CPUFAN1F, 537);
            // This assignment comes after ClearAllItems, so the D image ends up visible whatever
            // that call reset; L and F are not made visible by this method.
            CPUFAN1D.Visibility = Visibility.Visible;
            //CPU
            Canvas.SetTop(CPUFAN2D, 181); Canvas.SetTop(CPUFAN2L, 181); Canvas.SetTop(CPUFAN2F, 181);
            Canvas.SetLeft(CPUFAN2D, 533); Canvas.SetLeft(CPUFAN2L, 533); Canvas.SetLeft(CPUFAN2F, 533);
            CPUFAN2D.Visibility = Visibility.Visible;
            //USB3.1A
            Canvas.SetTop(USB31D, 128); Canvas.SetTop(USB31L, 128); Canvas.SetTop(USB31F, 128);
            Canvas.SetLeft(USB31D, 413); Canvas.SetLeft(USB31L, 413); Canvas.SetLeft(USB31F, 413);
            USB31D.Visibility = Visibility.Visible;
            //RLANUSB30
            Canvas.SetTop(RLANUSB30D, 128); Canvas.SetTop(RLANUSB30L, 128); Canvas.SetTop(RLANUSB30F, 128);
            Canvas.SetLeft(RLANUSB30D, 370); Canvas.SetLeft(RLANUSB30L, 370);
            Canvas.SetLeft(RLANUSB30F, 370);
            RLANUSB30D.Visibility = Visibility.Visible;
            // Only D and L get new Sources (USB1495 default and down); F keeps its current Source.
            // All three are still resized to 46 by 60 so the trio keeps one footprint.
            RLANUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/USB1495_default.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/USB1495_down.png"));
            RLANUSB30D.Width = 46; RLANUSB30D.Height = 60;
            RLANUSB30L.Width = 46; RLANUSB30L.Height = 60;
            RLANUSB30F.Width = 46; RLANUSB30F.Height = 60;
            //WifiBlueTooth
            Canvas.SetTop(WIFID, 165); Canvas.SetTop(WIFIL, 165); Canvas.SetTop(WIFIF, 165);
            Canvas.SetLeft(WIFID, 350); Canvas.SetLeft(WIFIL, 350); Canvas.SetLeft(WIFIF, 350);
            WIFID.Visibility = Visibility.Visible;
            //SYSFAN
            Canvas.SetTop(SYSFAN1D, 184); Canvas.SetTop(SYSFAN1L, 184); Canvas.SetTop(SYSFAN1F, 184);
            // SYSFAN1 and SYSFAN2 share left 29 and differ only in top (184 versus 503). SYSFAN3
            // sits at (334, 529).
            Canvas.SetLeft(SYSFAN1D, 29); Canvas.SetLeft(SYSFAN1L, 29); Canvas.SetLeft(SYSFAN1F, 29);
            Canvas.SetTop(SYSFAN2D, 503); Canvas.SetTop(SYSFAN2L, 503); Canvas.SetTop(SYSFAN2F, 503);
            Canvas.SetLeft(SYSFAN2D, 29); Canvas.SetLeft(SYSFAN2L, 29); Canvas.SetLeft(SYSFAN2F, 29);
            Canvas.SetTop(SYSFAN3D, 529); Canvas.SetTop(SYSFAN3L, 529); Canvas.SetTop(SYSFAN3F, 529);
            Canvas.SetLeft(SYSFAN3D, 334); Canvas.SetLeft(SYSFAN3L, 334); Canvas.SetLeft(SYSFAN3F, 334);
            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;

            // In this layout SYSFAN3 takes the CPUFAN images at 29 by 23. MS7881 gives them to
            // SYSFAN1 instead and never resets SYSFAN3, so after a switch SYSFAN3 keeps these
            // images unless ClearAllItems resets them.
            SYSFAN3D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png"));
            SYSFAN3L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            SYSFAN3D.Width = 29; SYSFAN3D.Height = 23;
            SYSFAN3L.Width = 29; SYSFAN3L.Height = 23;
            SYSFAN3F.Width = 29; SYSFAN3F.Height = 23;
        } 
        #endregion

        #region MS7882-2
        /// <summary>
        /// MS7882-2 layout. It repeats MS7882 value for value and differs only in loading bg and
        /// back_show from the MS7882_2 folder, so an edit to one method's positions or sizes needs
        /// the same edit in the other to keep the two matching.
        /// </summary>
        private void MS7882_2InitialItems()
        {
            //bg
            BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7882_2/bg.png"));
            //back
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7882_2/back_show.png"));
            // Same back-panel point (156, 200) as the other layouts.
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 156);
            //USBBF: USB3.1隱藏圖片placement
            Canvas.SetTop(USB31BF, 245);
            Canvas.SetLeft(USB31BF, 348);
            USB31BF.Width = 37;
            USB31BF.Height = 43;
            //RLANUSB30BF: RLAN USB3.1隱藏圖片placement
            Canvas.SetTop(RLANUSB30BF, 253);
            Canvas.SetLeft(RLANUSB30BF, 386);
            RLANUSB30BF.Width = 38;
            RLANUSB30BF.Height = 35;
            //清空所有
            ClearAllItems();
            //2ndCPU
            Canvas.SetTop(CPUFAN1D, 550); Canvas.SetTop(CPUFAN1L, 550); Canvas.SetTop(CPUFAN1F, 550);
            Canvas.SetLeft(CPUFAN1D, 537); Canvas.SetLeft(CPUFAN1L, 537);
            Canvas.SetLeft(CPUFAN1F, 537);
            CPUFAN1D.Visibility = Visibility.Visible;
            //CPU
            Canvas.SetTop(CPUFAN2D, 181); Canvas.SetTop(CPUFAN2L, 181); Canvas.SetTop(CPUFAN2F, 181);
            Canvas.SetLeft(CPUFAN2D, 533); Canvas.SetLeft(CPUFAN2L, 533); Canvas.SetLeft(CPUFAN2F, 533);
            CPUFAN2D.Visibility = Visibility.Visible;
            //USB3.1A
            Canvas.SetTop(USB31D, 128); Canvas.SetTop(USB31L, 128); Canvas.SetTop(USB31F, 128);
            Canvas.SetLeft(USB31D, 413); Canvas.SetLeft(USB31L, 413); Canvas.SetLeft(USB31F, 413);
            USB31D.Visibility = Visibility.Visible;
            //RLANUSB30
            Canvas.SetTop(RLANUSB30D, 128); Canvas.SetTop(RLANUSB30L, 128); Canvas.SetTop(RLANUSB30F, 128);
            Canvas.SetLeft(RLANUSB30D, 370); Canvas.SetLeft(RLANUSB30L, 370);
            Canvas.SetLeft(RLANUSB30F, 370);
            RLANUSB30D.Visibility = Visibility.Visible;
            // RLANUSB30 takes the USB1495 images and the 46 by 60 size exactly as in MS7882,
            // replacing any HUB1 images left by MS7881.
            RLANUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/USB1495_default.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/USB1495_down.png"));
            RLANUSB30D.Width = 46; RLANUSB30D.Height = 60;
            RLANUSB30L.Width = 46; RLANUSB30L.Height = 60;
            RLANUSB30F.Width = 46; RLANUSB30F.Height = 60;
            //WifiBlueTooth
            Canvas.SetTop(WIFID, 165); Canvas.SetTop(WIFIL, 165); Canvas.SetTop(WIFIF, 165);
            Canvas.SetLeft(WIFID, 350); Canvas.SetLeft(WIFIL, 350); Canvas.SetLeft(WIFIF, 350);
            WIFID.Visibility = Visibility.Visible;
            //SYSFAN
            Canvas.SetTop(SYSFAN1D, 184); Canvas.SetTop(SYSFAN1L, 184); Canvas.SetTop(SYSFAN1F, 184);
            Canvas.SetLeft(SYSFAN1D, 29); Canvas.SetLeft(SYSFAN1L, 29); Canvas.SetLeft(SYSFAN1F, 29);
            Canvas.SetTop(SYSFAN2D, 503); Canvas.SetTop(SYSFAN2L, 503); Canvas.SetTop(SYSFAN2F, 503);
            Canvas.SetLeft(SYSFAN2D, 29); Canvas.SetLeft(SYSFAN2L, 29); Canvas.SetLeft(SYSFAN2F, 29);
            Canvas.SetTop(SYSFAN3D, 529); Canvas.SetTop(SYSFAN3L, 529); Canvas.SetTop(SYSFAN3F, 529);
            Canvas.SetLeft(SYSFAN3D, 334); Canvas.SetLeft(SYSFAN3L, 334); Canvas.SetLeft(SYSFAN3F, 334);
            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;

            // SYSFAN3 takes the CPUFAN images here too, matching MS7882.
            SYSFAN3D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png"));
            SYSFAN3L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            SYSFAN3D.Width = 29; SYSFAN3D.Height = 23;
            SYSFAN3L.Width = 29; SYSFAN3L.Height = 23;
            SYSFAN3F.Width = 29; SYSFAN3F.Height = 23;
        }
        #endregion

        #region MS7881
        /// <summary>
        /// MS7881 layout. It places a third overlay, RUSB30BF, and a RUSB30 trio that the MS7882
        /// methods leave alone. RLANUSB30 uses HUB1 images, and SYSFAN1 rather than SYSFAN3 takes
        /// the CPUFAN images.
        /// </summary>
        private void MS7881InitialItems()
        {
            //bg
            BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7881/bg.png"));
            //back
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7881/back_show.png"));
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 156);
            //USBBF: USB3.1隱藏圖片placement
            Canvas.SetTop(USB31BF, 247);
            // USB31BF spans x 387 to 422 and y 247 to 288 (247 + 41). All three overlays in this
            // layout end at y 288.
            Canvas.SetLeft(USB31BF, 387);
            USB31BF.Width = 35;
            USB31BF.Height = 41;
            //RUSBBF:RUSB3.0隱藏圖片placement
            Canvas.SetTop(RUSB30BF, 222);
            // RUSB30BF spans x 273 to 309 and y 222 to 288 (222 + 66), which makes it the tallest
            // overlay.
            Canvas.SetLeft(RUSB30BF, 273);
            RUSB30BF.Width = 36;
            RUSB30BF.Height = 66;
            //RLANUSB30BF: RLAN USB3.1隱藏圖片placement
            Canvas.SetTop(RLANUSB30BF, 252);
            // RLANUSB30BF starts at x 309, where RUSB30BF ends, and spans to 388 and down to y 288
            // (252 + 36).
            Canvas.SetLeft(RLANUSB30BF, 309);
            RLANUSB30BF.Width = 79;
            RLANUSB30BF.Height = 36;
            //清空所有
            ClearAllItems();
            //2ndCPU
            Canvas.SetTop(CPUFAN1D, 513); Canvas.SetTop(CPUFAN1L, 513); Canvas.SetTop(CPUFAN1F, 513);
            // The second-CPU trio sits at (545, 513), which differs from MS7882's (537, 550).
            Canvas.SetLeft(CPUFAN1D, 545); Canvas.SetLeft(CPUFAN1L, 545); Canvas.SetLeft(CPUFAN1F, 545);
            CPUFAN1D.Visibility = Visibility.Visible;
            //CPU
            Canvas.SetTop(CPUFAN2D, 178); Canvas.SetTop(CPUFAN2L, 178); Canvas.SetTop(CPUFAN2F, 178);
            Canvas.SetLeft(CPUFAN2D, 533); Canvas.SetLeft(CPUFAN2L, 533); Canvas.SetLeft(CPUFAN2F, 533);
            CPUFAN2D.Visibility = Visibility.Visible;
            //USB3.1A
            Canvas.SetTop(USB31D, 127); Canvas.SetTop(USB31L, 127); Canvas.SetTop(USB31F, 127);
            Canvas.SetLeft(USB31D, 360); Canvas.SetLeft(USB31L, 360); Canvas.SetLeft(USB31F, 360);
            USB31D.Visibility = Visibility.Visible;
            //RUSB3.0A
            Canvas.SetTop(RUSB30D, 127); Canvas.SetTop(RUSB30L, 127); Canvas.SetTop(RUSB30F, 127);
            // The RUSB30 trio sits at (482, 127), the same top as the USB31 and RLANUSB30 trios.
            Canvas.SetLeft(RUSB30D, 482); Canvas.SetLeft(RUSB30L, 482); Canvas.SetLeft(RUSB30F, 482);
            RUSB30D.Visibility = Visibility.Visible;
            // D and L get the HUB2 images. All three are sized 40 by 54, so the trio covers x 482
            // to 522.
            RUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/HUB2_default.png"));
            RUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/HUB2_down.png"));
            RUSB30D.Width = 40; RUSB30D.Height = 54;
            RUSB30L.Width = 40; RUSB30L.Height = 54;
            RUSB30F.Width = 40; RUSB30F.Height = 54;
            //RLANUSB30
            Canvas.SetTop(RLANUSB30D, 127); Canvas.SetTop(RLANUSB30L, 127); Canvas.SetTop(RLANUSB30F, 127);
            // RLANUSB30 sits at left 395 and is 87 wide, so its right edge at 482 (395 + 87) meets
            // the left edge of the RUSB30 trio.
            Canvas.SetLeft(RLANUSB30D, 395); Canvas.SetLeft(RLANUSB30L, 395); Canvas.SetLeft(RLANUSB30F, 395);
            RLANUSB30D.Visibility = Visibility.Visible;
            // HUB1 images replace the USB1495 ones that an earlier MS7882 call may have set, and
            // the size 87 by 61 replaces 46 by 60. F keeps its Source but is resized with the
            // other two.
            RLANUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/HUB1_default.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/HUB1_down.png"));
            RLANUSB30D.Width = 87;  RLANUSB30D.Height = 61;
            RLANUSB30L.Width = 87; RLANUSB30L.Height = 61;
            RLANUSB30F.Width = 87; RLANUSB30F.Height = 61;
            //WifiBlueTooth
            Canvas.SetTop(WIFID, 154); Canvas.SetTop(WIFIL, 154); Canvas.SetTop(WIFIF, 154);
            Canvas.SetLeft(WIFID, 345); Canvas.SetLeft(WIFIL, 345); Canvas.SetLeft(WIFIF, 345);
            WIFID.Visibility = Visibility.Visible;
            //SYSFAN
            Canvas.SetTop(SYSFAN1D, 197); Canvas.SetTop(SYSFAN1L, 197); Canvas.SetTop(SYSFAN1F, 197);
            // Unlike the MS7882 layouts, SYSFAN1 sits at (304, 197) toward the middle, while
            // SYSFAN2 and SYSFAN3 share left 29 at tops 234 and 300.
            Canvas.SetLeft(SYSFAN1D, 304); 
            Canvas.SetLeft(SYSFAN1L, 304); Canvas.SetLeft(SYSFAN1F, 304);
            Canvas.SetTop(SYSFAN2D, 234); Canvas.SetTop(SYSFAN2L, 234); Canvas.SetTop(SYSFAN2F, 234);
            Canvas.SetLeft(SYSFAN2D, 29); Canvas.SetLeft(SYSFAN2L, 29); Canvas.SetLeft(SYSFAN2F, 29);
            Canvas.SetTop(SYSFAN3D, 300); Canvas.SetTop(SYSFAN3L, 300); Canvas.SetTop(SYSFAN3F, 300);
            Canvas.SetLeft(SYSFAN3D, 29); Canvas.SetLeft(SYSFAN3L, 29); Canvas.SetLeft(SYSFAN3F, 29);
            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;

            // In this layout SYSFAN1 takes the CPUFAN images at 29 by 23, and SYSFAN3 is not
            // resized or given new images. If this method follows an MS7882 method, SYSFAN3 keeps
            // what that method set unless ClearAllItems resets it.
            SYSFAN1D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png"));
            SYSFAN1L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            SYSFAN1D.Width = 29; SYSFAN1D.Height = 23;
            SYSFAN1L.Width = 29; SYSFAN1L.Height = 23;
            SYSFAN1F.Width = 29; SYSFAN1F.Height = 23;
        }
        #endregion
    }
}
