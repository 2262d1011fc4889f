/*
 * Sets up the board view for this model: it loads the background and back-panel pictures from
 * application pack resources, places three back-panel hit areas, and calls ClearAllItems. It then
 * positions each component's D, L and F images and makes only the D image visible. All three
 * images of a component get the same canvas coordinates, so they stack exactly. Some components
 * also get different bitmaps and sizes than their defaults.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace ECO.Toolkit
{
    /// <summary>
    /// BlueFace.xaml 的互動邏輯
    /// </summary>
    public partial class BlueFace : UserControl
    {


        #region MS7881_2

        private delegate void UpdateUI();

        /// <summary>
        /// Sequential layout with Pack = 1 removes padding, so the fields sit at offsets 0, 4 and
        /// 12 and the struct spans 4 + 8 + 4 = 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
        internal struct TokPriv1Luid
        {
            public int Count;
            public long Luid;
            public int Attr;
        }


        private void MS7881_2InitialItems()
        {
            BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7881_2/bg.png"));
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7881_2/back_show.png"));

            // Canvas coordinates are in device-independent units measured from the canvas's
            // top-left corner, so the back-panel picture starts at 156 across and 200 down.
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 156);

            Canvas.SetTop(USB31BF, 247); Canvas.SetLeft(USB31BF, 387);
            USB31BF.Width = 35;
            USB31BF.Height = 41;
            // RUSB30BF spans x 273 to 309, and RLANUSB30BF begins at 309, so the two hit areas sit
            // side by side.
            Canvas.SetTop(RUSB30BF, 222); Canvas.SetLeft(RUSB30BF, 273);
            RUSB30BF.Width = 36;
            RUSB30BF.Height = 66;
            Canvas.SetTop(RLANUSB30BF, 252); Canvas.SetLeft(RLANUSB30BF, 309);
            RLANUSB30BF.Width = 79;
            RLANUSB30BF.Height = 36;
            // The D images are made visible only after this call, while the back-panel hit areas
            // above are positioned before it.
            ClearAllItems();

            // D, L and F share one coordinate, so whichever of them is visible is drawn at the
            // same spot.
            Canvas.SetTop(CPUFAN1D, 513); Canvas.SetTop(CPUFAN1L, 513); Canvas.SetTop(CPUFAN1F, 513);
            Canvas.SetLeft(CPUFAN1D, 545); Canvas.SetLeft(CPUFAN1L, 545); Canvas.SetLeft(CPUFAN1F, 545);
            CPUFAN1D.Visibility = Visibility.Visible;
            Canvas.SetTop(CPUFAN2D, 178); Canvas.SetTop(CPUFAN2L, 178); Canvas.SetTop(CPUFAN2F, 178);
            Canvas.SetLeft(CPUFAN2D, 533); Canvas.SetLeft(CPUFAN2L, 533); Canvas.SetLeft(CPUFAN2F, 533);
            CPUFAN2D.Visibility = Visibility.Visible;

            Canvas.SetTop(USB31D, 127); Canvas.SetTop(USB31L, 127); Canvas.SetTop(USB31F, 127);
            Canvas.SetLeft(USB31D, 360); Canvas.SetLeft(USB31L, 360); Canvas.SetLeft(USB31F, 360);
            USB31D.Visibility = Visibility.Visible;

            Canvas.SetTop(RUSB30D, 127); Canvas.SetTop(RUSB30L, 127); Canvas.SetTop(RUSB30F, 127);
            Canvas.SetLeft(RUSB30D, 482); Canvas.SetLeft(RUSB30L, 482); Canvas.SetLeft(RUSB30F, 482);
            RUSB30D.Visibility = Visibility.Visible;
            // The D and L images here get the HUB2 bitmaps instead of their own, and all three are
            // sized 40 by 54 so the stacked images line up.
            RUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/HUB2_default.png"));
            RUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/HUB2_down.png"));
            RUSB30D.Width = 40;
            RUSB30D.Height = 54;
            RUSB30L.Width = 40;
            RUSB30L.Height = 54;
            RUSB30F.Width = 40;
            RUSB30F.Height = 54;
            Canvas.SetTop(RLANUSB30D, 127); Canvas.SetTop(RLANUSB30L, 127); Canvas.SetTop(RLANUSB30F, 127);
            Canvas.SetLeft(RLANUSB30D, 395); Canvas.SetLeft(RLANUSB30L, 395); Canvas.SetLeft(RLANUSB30F, 395);
            RLANUSB30D.Visibility = Visibility.Visible;
            // The HUB1 bitmaps replace the RLANUSB30 images in the same way, at 87 by 61 for all
            // three.
            RLANUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/HUB1_default.png")); 
            RLANUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/HUB1_down.png"));
            RLANUSB30D.Width = 87;
            RLANUSB30D.Height = 61;
            RLANUSB30L.Width = 87;
            RLANUSB30L.Height = 61;
            RLANUSB30F.Width = 87;
            RLANUSB30F.Height = 61;

            Canvas.SetTop(WIFID, 154); Canvas.SetTop(WIFIL, 154); Canvas.SetTop(WIFIF, 154);
            Canvas.SetLeft(WIFID, 345); Canvas.SetLeft(WIFIL, 345); Canvas.SetLeft(WIFIF, 345);            
            WIFID.Visibility = Visibility.Visible;

            Canvas.SetTop(SYSFAN1D, 197); Canvas.SetTop(SYSFAN1L, 197); Canvas.SetTop(SYSFAN1F, 197);
            Canvas.SetLeft(SYSFAN1D, 304); Canvas.SetLeft(SYSFAN1L, 304); Canvas.SetLeft(SYSFAN1F, 304);

            Canvas.SetTop(SYSFAN2D, 234); Canvas.SetTop(SYSFAN2L, 234); Canvas.SetTop(SYSFAN2F, 234);
            // SYSFAN2 and SYSFAN3 share left 29 and are stacked 66 units apart vertically, at 234
            // and 300.
            Canvas.SetLeft(SYSFAN2D, 29 ); Canvas.SetLeft(SYSFAN2L, 29 ); Canvas.SetLeft(SYSFAN2F, 29 );

            Canvas.SetTop(SYSFAN3D, 300); Canvas.SetTop(SYSFAN3L, 300); Canvas.SetTop(SYSFAN3F, 300);
            Canvas.SetLeft(SYSFAN3D, 29 ); Canvas.SetLeft(SYSFAN3L, 29 ); Canvas.SetLeft(SYSFAN3F, 29 );
            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;
            // Only SYSFAN1 takes the CPUFAN bitmaps and the 29 by 23 size. F gets the size but no
            // bitmap here.
            SYSFAN1D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png")); 
            SYSFAN1L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            SYSFAN1D.Width = 29; 
            SYSFAN1D.Height = 23;
            SYSFAN1L.Width = 29;
            SYSFAN1L.Height = 23;
            SYSFAN1F.Width = 29;
            SYSFAN1F.Height = 23;
        }
        #endregion
    }
}
