/*
 * Runs a borderless matrix calculator window. The user picks an operation, then a size, types
 * numbers into generated text-box grids and presses calculate. Each operation label's handler
 * stores a code in opcode (1 add, 2 subtract, 3 multiply, 4 transpose, 5 inverse, 6 determinant)
 * and places a size selector. Through combox_handler, that selector builds matrix A's cells and,
 * for codes 1–3, matrix B's. calculateButton_Click parses the cells into the fixed 6×6 arrays matA
 * and matB and computes into matC, which matGenerator2 renders as a new grid; a determinant is
 * shown as a label instead. The recursive detr and minor do the cofactor expansion behind the
 * determinant and the inverse.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MatrixReckoner
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Builds the controls declared in the window's XAML; the named elements used below, such
        /// as inputGrid1 and outputGrid, exist only after this call.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Swaps the close image on hover. NewValue is true when the pointer moves directly onto
        /// the image and false when it leaves, so the faded picture shows only while hovered. Each
        /// change loads a new BitmapImage from the assembly's pack resource URI.
        /// </summary>
        private void close_button_IsMouseDirectlyOverChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                BitmapImage close_ic = new BitmapImage(new Uri("/MatrixReckoner;component/closefade.jpg", UriKind.Relative));
                close_button.Source = close_ic;
            }

            else
            {
                BitmapImage close_back = new BitmapImage(new Uri("/MatrixReckoner;component/close3.jpg", UriKind.Relative));
                close_button.Source = close_back;
            }

        }

        /// <summary>
        /// Same hover swap as the close image, applied to the minimize image.
        /// </summary>
        private void minimize_button_IsMouseDirectlyOverChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                BitmapImage minimize_ic = new BitmapImage(new Uri("/MatrixReckoner;component/minimizefade.jpg", UriKind.Relative));
                minimize_button.Source = minimize_ic;
            }

            else
            {
                BitmapImage minimize_back = new BitmapImage(new Uri("/MatrixReckoner;component/minimize3.jpg", UriKind.Relative));
                minimize_button.Source = minimize_back;
            }
            

        }

        /// <summary>
        /// The image works as a button: releasing the mouse over it minimizes the window.
        /// </summary>
        private void minimize_button_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }

        /// <summary>
        /// Releasing the mouse over the close image closes this window.
        /// </summary>
        private void close_button_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The window is dragged by its header image; DragMove follows the pointer while the left
        /// button is held and returns when it is released.
        /// </summary>
        private void header_image_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void add_button_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            
            
        }

        /// <summary>
        /// Runs when the size is chosen for matrix A. Items read "RXC  Matrix", and the single
        /// digits at offsets 0 and 2 give the row and column counts. Both counts are 1–6, so they
        /// fit the 6×6 arrays. The "Select Order" placeholder makes int.Parse throw. The empty
        /// catch then leaves both input grids and B's selector removed, A's size unset (-1) and
        /// builds nothing.
        /// </summary>
        private void combox_handler(object sender, SelectionChangedEventArgs e)
        {
            
            // The old cell grids and B's selector are detached first, so a size change replaces
            // them instead of stacking.
            inputGrid1.Children.Remove(inGrid1);
            inputGrid2.Children.Remove(inGrid2);
            inputGrid2.Children.Remove(inGrid2CB);
            // -1 marks A as having no size, so calculateButton_Click's read loops do nothing until
            // a valid choice parses.
            matARow = -1;
            matACol = -1;
            ComboBox combox = (sender as ComboBox);
            ComboBoxItem combo_item = combox.SelectedItem as ComboBoxItem;
            string str = (string)(combo_item.Content);
            try
            {
                // Example: "2X3  Matrix" yields col 3 from offset 2 and row 2 from offset 0, so A
                // gets 2 rows of 3 cells.
                int col = int.Parse(str.Substring(2, 1));
                int row = int.Parse(str.Substring(0, 1));
                
                // A's size is stored only after both parses succeed; if either throws it stays -1.
                matARow = row;
                matACol = col;

                // A's cells are built for every operation; the steps below add B only for codes
                // 1–3, and codes 4–6 use A alone.
                matrGenerator(row, col);
                if (opcode <= 3)
                {
                    // Addition and subtraction need B the same shape as A, so B's size is copied
                    // from A and its selector offers only that one size.
                    if (opcode == 1 || opcode == 2)
                    {
                        labelMatrixB.Visibility = System.Windows.Visibility.Visible;

                        LinearGradientBrush lb = new LinearGradientBrush();
                        lb.StartPoint = new Point(0, 0);
                        lb.EndPoint = new Point(1, 1);
                        lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 0.0));
                        lb.GradientStops.Add(new GradientStop(Colors.LightSteelBlue, 0.30));
                        lb.GradientStops.Add(new GradientStop(Colors.LightGreen, 0.60));
                        lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 1.0));
                        inputGrid2.Background = lb;

                        matBRow = row;
                        matBCol = col;

                        // The field is replaced so that the operation label handlers later remove
                        // this exact instance from inputGrid2.
                        inGrid2CB = new ComboBox();
                        ComboBox combox2 = inGrid2CB;
                        ComboBoxItem combox2fir = new ComboBoxItem();
                        string fircontent = row + "X" + col + "  Matrix";
                        combox2fir.Content = fircontent;
                        combox2.Items.Add(combox2fir);

                        // This selector has no SelectionChanged handler, so selecting its single
                        // item triggers nothing; B's grid is built directly by matrGenerator1.
                        combox2.SelectedIndex = 0;
                        combox2.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                        inputGrid2.Children.Add(combox2);
                        // B's cells go into inTB2, which calculateButton_Click reads up to matBRow
                        // × matBCol.
                        matrGenerator1(row, col);

                    }
                    else if (opcode == 3)
                    {
                        // For a product, B's row count must equal A's column count, so every
                        // offered item starts with A's column count and only B's column count
                        // varies from 1 to 6. Example: A chosen as 2X3 gives items "3X1" to "3X6";
                        // picking "3X4" makes B 3×4 and the product 2×4.
                        labelMatrixB.Visibility = System.Windows.Visibility.Visible;

                        inGrid2CB = new ComboBox();
                        ComboBox combox2 = inGrid2CB;
                        // Seven slots: index 0 holds the placeholder and 1–6 the sizes.
                        ComboBoxItem[] combox2fir = new ComboBoxItem[7];
                        combox2fir[0] = new ComboBoxItem();

                        combox2fir[0].Content = "Matrix Order";
                        combox2.Items.Add(combox2fir[0]);
                        for (int i = 1; i <= 6; i++)
                        {
                            combox2fir[i] = new ComboBoxItem();

                            string fircontent = col + "X" + i + "  Matrix";
                            combox2fir[i].Content = fircontent;
                            combox2.Items.Add(combox2fir[i]);
                        }
                        // The handler is attached only after the items are added and before
                        // SelectedIndex is set. Selecting the placeholder therefore goes through
                        // mulcb_handler, whose parse fails silently and leaves B's size unset.
                        combox2.SelectionChanged += mulcb_handler;
                        combox2.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                        LinearGradientBrush lb = new LinearGradientBrush();
                       
                        lb.StartPoint = new Point(0, 0);
                        lb.EndPoint = new Point(1, 1);
                        lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 0.0));
                        lb.GradientStops.Add(new GradientStop(Colors.LightSteelBlue, 0.30));
                        lb.GradientStops.Add(new GradientStop(Colors.LightGreen, 0.60));
                        lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 1.0));
                        inputGrid2.Background = lb;
                        combox2.SelectedIndex = 0;
                        inputGrid2.Children.Add(combox2);
                    }
                }
            }
            catch
            {
            }






        }

        /// <summary>
        /// Builds A's k×l input grid of 40-pixel cells into inputGrid1 and records each TextBox in
        /// inTB1 at [row, column], where calculateButton_Click reads the values. k and l must be
        /// 1–6, because the definition arrays and inTB1 have 6 slots per side. Slots outside k×l
        /// keep boxes from an earlier, larger build, but reads stop at matARow × matACol, which
        /// combox_handler sets to k and l.
        /// </summary>
        public void matrGenerator(int k, int l)
        {
            // LabelsArray is another reference to the inTB1 field, so the writes below fill the
            // field itself.
            TextBox[,] LabelsArray = inTB1;


            SolidColorBrush[] cbrush = new SolidColorBrush[2];
            cbrush[0] = new SolidColorBrush();
            cbrush[1] = new SolidColorBrush();
            cbrush[1].Color = Colors.LightGray;

            cbrush[0].Color = Colors.White;
            inGrid1 = new Grid();
            inGrid1.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            inGrid1.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            // Example: a 2×3 matrix gives a grid 80 pixels high and 120 wide.
            inGrid1.Height = k * 40;
            inGrid1.Width = l * 40;
            RowDefinition[] rd = new RowDefinition[6];
            ColumnDefinition[] cd = new ColumnDefinition[6];
            int i, j;
            for (i = 0; i < k; i++)
            {
                rd[i] = new RowDefinition();
                rd[i].Height = new GridLength(40);
                inGrid1.RowDefinitions.Add(rd[i]);
            }
            for (i = 0; i < l; i++)
            {
                cd[i] = new ColumnDefinition();
                cd[i].Width = new GridLength(40);
                inGrid1.ColumnDefinitions.Add(cd[i]);
            }
            for (i = 0; i < k; i++)
            {
                for (j = 0; j < l; j++)
                {
                    LabelsArray[i, j] = new TextBox();
                    // (i + j) % 2 gives a checkerboard: index 0 is white and 1 is light gray.
                    // Example: cell (0,1) is gray and cell (1,1) is white.
                    LabelsArray[i, j].Background = cbrush[(i + j) % 2];
                    LabelsArray[i, j].FontSize = 14;
                    LabelsArray[i, j].VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                    // Each cell gets the key filter, so only number-like characters can be typed
                    // into it.
                    LabelsArray[i, j].KeyDown += new System.Windows.Input.KeyEventHandler(cell_KeyDown);



                    Grid.SetRow(LabelsArray[i, j], i);
                    Grid.SetColumn(LabelsArray[i, j], j);




                    inGrid1.Children.Add(LabelsArray[i, j]);
                }
            }



            this.inputGrid1.Children.Add(inGrid1);




        }

        /// <summary>
        /// Key filter for every grid cell. Setting e.Handled = true swallows the key. Digits,
        /// numpad digits and Tab always pass. Any key outside the listed set keeps block true and
        /// is rejected.
        /// </summary>
        public void cell_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // These two steps run before the filter, so even a rejected key clears the result
            // caption and removes the result grid.
            labelOutputGrid.Content = "";
            TextBox tbox = (sender as TextBox);
            outputGrid.Children.Remove(outGrid);
            bool block = true;
            if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || (e.Key == Key.Subtract || e.Key == Key.Decimal || e.Key == Key.Tab || e.Key == Key.OemMinus || e.Key == Key.OemPeriod))
            {
                // KeyDown fires before the character is inserted, so tmp is the text as it stood
                // before this key.
                string tmp = tbox.Text;

                // A minus is accepted only into an empty box, so it can only be the first
                // character and appear once. Example: "" accepts '-', while "5" and "-" reject it.
                if (e.Key == Key.Subtract || e.Key == Key.OemMinus)
                {
                    if (tmp.IndexOf('-') == -1)
                    {
                        if (tmp.Length == 0)
                        {
                            block = false;
                        }

                    }


                }




                else
                {
                    if (e.Key == Key.Decimal || e.Key == Key.OemPeriod)
                    {
                        // A decimal point is accepted only while the text has none. Example: "3"
                        // accepts it and "3.1" rejects it.
                        if (tmp.IndexOf('.') == -1)
                        {
                            block = false;
                        }

                    }


                    else
                    {
                        block = false;
                    }


                }






            }

            if (block)
            {
                e.Handled = true;

            }




        }

        /// <summary>
        /// Same construction as matrGenerator, but for B: cells go into inTB2 and inGrid2 is placed
        /// in inputGrid2. Callers remove the previous inGrid2 first, as combox_handler and
        /// mulcb_handler do; otherwise the old grid would remain a child beside the new one.
        /// </summary>
        public void matrGenerator1(int k, int l)
        {
            // Another reference to the inTB2 field, which is filled in place.
            TextBox[,] LabelsArray = inTB2;


            SolidColorBrush[] cbrush = new SolidColorBrush[2];
            cbrush[0] = new SolidColorBrush();
            cbrush[1] = new SolidColorBrush();
            cbrush[1].Color = Colors.LightGray;

            cbrush[0].Color = Colors.White;
            inGrid2 = new Grid();
            inGrid2.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            inGrid2.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            inGrid2.Height = k * 40;
            inGrid2.Width = l * 40;
            RowDefinition[] rd = new RowDefinition[6];
            ColumnDefinition[] cd = new ColumnDefinition[6];
            int i, j;
            for (i = 0; i < k; i++)
            {
                rd[i] = new RowDefinition();
                rd[i].Height = new GridLength(40);
                inGrid2.RowDefinitions.Add(rd[i]);
            }
            for (i = 0; i < l; i++)
            {
                cd[i] = new ColumnDefinition();
                cd[i].Width = new GridLength(40);
                inGrid2.ColumnDefinitions.Add(cd[i]);
            }
            for (i = 0; i < k; i++)
            {
                for (j = 0; j < l; j++)
                {
                    LabelsArray[i, j] = new TextBox();
                    LabelsArray[i, j].Background = cbrush[(i + j) % 2];
                    LabelsArray[i, j].FontSize = 14;
                    LabelsArray[i, j].VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                    LabelsArray[i, j].KeyDown += new System.Windows.Input.KeyEventHandler(cell_KeyDown);


                    Grid.SetRow(LabelsArray[i, j], i);
                    Grid.SetColumn(LabelsArray[i, j], j);



                    inGrid2.Children.Add(LabelsArray[i, j]);
                }
            }



            this.inputGrid2.Children.Add(inGrid2);




        }

        /// <summary>
        /// Handles B's size selector in multiply mode. It removes B's old cell grid, marks B's size
        /// unset and parses the chosen item the same way combox_handler does. Example: "3X4
        /// Matrix" gives matBRow 3 and matBCol 4, and matrGenerator1 then builds a 3×4 grid.
        /// </summary>
        private void mulcb_handler(object sender, SelectionChangedEventArgs e)
        {
            inputGrid2.Children.Remove(inGrid2);
            matBRow = -1;
            matBCol = -1;

            ComboBox combox = (sender as ComboBox);
            ComboBoxItem combo_item = combox.SelectedItem as ComboBoxItem;
            string str = (string)(combo_item.Content);
            try
            {
                int col = int.Parse(str.Substring(2, 1));
                int row = int.Parse(str.Substring(0, 1));
                matBRow = row;
                matBCol = col;

                matrGenerator1(row, col);

            }
            catch
            {
            }



        }

        /// <summary>
        /// Switches to addition (opcode 1). It highlights this label, resets the others, removes
        /// B's selector and any determinant label, and places a new size selector for A in
        /// inputGrid1. Cell grids from an earlier choice stay until a size is picked, when
        /// combox_handler removes them.
        /// </summary>
        private void addLabel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            inputGrid2Label.Visibility = System.Windows.Visibility.Hidden;
            calculateButton.Visibility = System.Windows.Visibility.Visible;

            labelMtrixA.Visibility = System.Windows.Visibility.Visible;
            // B's label stays hidden until a size is chosen; combox_handler shows it for codes
            // 1–3.
            labelMatrixB.Visibility = System.Windows.Visibility.Hidden;




            SolidColorBrush plain = new SolidColorBrush();
            SolidColorBrush highlight = new SolidColorBrush();

            plain.Color = Colors.SlateGray;

            highlight.Color = Colors.CadetBlue;
            LinearGradientBrush lb = new LinearGradientBrush();
            lb.StartPoint = new Point(0, 0);
            lb.EndPoint = new Point(1, 1);
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 0.0));
            lb.GradientStops.Add(new GradientStop(Colors.LightSteelBlue, 0.30));
            lb.GradientStops.Add(new GradientStop(Colors.LightGreen, 0.60));
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 1.0));
            inputGrid1.Background = lb;
            inputGrid2.Children.Remove(inGrid2CB);
            outputGrid.Children.Remove(detAnsLabel);

            opcode = 1;


            addLabel.Background = highlight;
            sublabel.Background = plain;
            mulLabel.Background = plain;
            detLabel.Background = plain;
            transLabel.Background = plain;
            inverseLabel.Background = plain;

            ComboBox combox = new ComboBox();
            combox.SelectedIndex = 0;
            // combox_handler builds the grids once a size is chosen.
            combox.SelectionChanged += combox_handler;
            // 37 slots: index 0 holds the placeholder and 1–36 hold every rows×columns pair from
            // 1×1 to 6×6.
            ComboBoxItem[] combox_item = new ComboBoxItem[37];
            combox_item[0] = new ComboBoxItem();
            combox_item[0].Content = "Select Order";
            combox.Items.Add(combox_item[0]);
            for (int i = 1; i <= 6; i++)
            {
                for (int j = 1; j <= 6; j++)
                {
                    // (i - 1) * 6 + j numbers the sizes row by row starting at 1. Example: i = 2,
                    // j = 3 gives slot 9, holding "2X3  Matrix"; 6×6 lands on 36, the last slot.
                    combox_item[(i - 1) * 6 + j] = new ComboBoxItem();
                    string str = i + "X" + j + "  Matrix";
                    combox_item[(i - 1) * 6 + j].Content = str;
                    combox.Items.Add(combox_item[(i - 1) * 6 + j]);
                }


            }

            combox.VerticalAlignment = System.Windows.VerticalAlignment.Top;




            inputGrid1.Children.Add(combox);
        }

        /// <summary>
        /// Same setup as addLabel_MouseUp, but for subtraction (opcode 2); A and B share one size.
        /// </summary>
        private void sublabel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            inputGrid2Label.Visibility = System.Windows.Visibility.Hidden;
            calculateButton.Visibility = System.Windows.Visibility.Visible;

            labelMtrixA.Visibility = System.Windows.Visibility.Visible;
            labelMatrixB.Visibility = System.Windows.Visibility.Hidden;



            SolidColorBrush plain = new SolidColorBrush();
            SolidColorBrush highlight = new SolidColorBrush();

            plain.Color = Colors.SlateGray;

            highlight.Color = Colors.CadetBlue;
            LinearGradientBrush lb = new LinearGradientBrush();
            lb.StartPoint = new Point(0, 0);
            lb.EndPoint = new Point(1, 1);
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 0.0));
            lb.GradientStops.Add(new GradientStop(Colors.LightSteelBlue, 0.30));
            lb.GradientStops.Add(new GradientStop(Colors.LightGreen, 0.60));
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 1.0));
            inputGrid1.Background = lb;
            inputGrid2.Children.Remove(inGrid2CB);
            outputGrid.Children.Remove(detAnsLabel);
            opcode = 2;
            addLabel.Background = plain;
            sublabel.Background = highlight;
            mulLabel.Background = plain;
            detLabel.Background = plain;
            transLabel.Background = plain;
            inverseLabel.Background = plain;

            ComboBox combox = new ComboBox();
            combox.SelectedIndex = 0;
            combox.SelectionChanged += combox_handler;
            ComboBoxItem[] combox_item = new ComboBoxItem[37];
            combox_item[0] = new ComboBoxItem();
            combox_item[0].Content = "Select Order";
            combox.Items.Add(combox_item[0]);
            for (int i = 1; i <= 6; i++)
            {
                for (int j = 1; j <= 6; j++)
                {
                    combox_item[(i - 1) * 6 + j] = new ComboBoxItem();
                    string str = i + "X" + j + "  Matrix";
                    combox_item[(i - 1) * 6 + j].Content = str;
                    combox.Items.Add(combox_item[(i - 1) * 6 + j]);
                }


            }

            combox.VerticalAlignment = System.Windows.VerticalAlignment.Top;




            inputGrid1.Children.Add(combox);
        }

        /// <summary>
        /// Same setup for multiplication (opcode 3). A may have any size here; combox_handler then
        /// lets B choose only its column count.
        /// </summary>
        private void mulLabel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            inputGrid2Label.Visibility = System.Windows.Visibility.Hidden;
            calculateButton.Visibility = System.Windows.Visibility.Visible;

            labelMtrixA.Visibility = System.Windows.Visibility.Visible;
            labelMatrixB.Visibility = System.Windows.Visibility.Hidden;

            SolidColorBrush plain = new SolidColorBrush();
            SolidColorBrush highlight = new SolidColorBrush();

            plain.Color = Colors.SlateGray;

            highlight.Color = Colors.CadetBlue;
            LinearGradientBrush lb = new LinearGradientBrush();
            lb.StartPoint = new Point(0, 0);
            lb.EndPoint = new Point(1, 1);
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 0.0));
            lb.GradientStops.Add(new GradientStop(Colors.LightSteelBlue, 0.30));
            lb.GradientStops.Add(new GradientStop(Colors.LightGreen, 0.60));
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 1.0));
            inputGrid1.Background = lb;
            inputGrid2.Children.Remove(inGrid2CB);
            outputGrid.Children.Remove(detAnsLabel);
            opcode = 3;

            addLabel.Background = plain;
            sublabel.Background = plain;
            mulLabel.Background = highlight;
            detLabel.Background = plain;
            transLabel.Background = plain;
            inverseLabel.Background = plain;

            ComboBox combox = new ComboBox();
            combox.SelectedIndex = 0;
            combox.SelectionChanged += combox_handler;
            ComboBoxItem[] combox_item = new ComboBoxItem[37];
            combox_item[0] = new ComboBoxItem();
            combox_item[0].Content = "Select Order";
            combox.Items.Add(combox_item[0]);
            for (int i = 1; i <= 6; i++)
            {
                for (int j = 1; j <= 6; j++)
                {
                    combox_item[(i - 1) * 6 + j] = new ComboBoxItem();
                    string str = i + "X" + j + "  Matrix";
                    combox_item[(i - 1) * 6 + j].Content = str;
                    combox.Items.Add(combox_item[(i - 1) * 6 + j]);
                }


            }

            combox.VerticalAlignment = System.Windows.VerticalAlignment.Top;




            inputGrid1.Children.Add(combox);


        }

        /// <summary>
        /// Same setup for transpose (opcode 4). B is not used, so B's panel is shaded pale yellow
        /// instead of getting the gradient.
        /// </summary>
        private void transLabel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            inputGrid2Label.Visibility = System.Windows.Visibility.Hidden;
            calculateButton.Visibility = System.Windows.Visibility.Visible;

            labelMtrixA.Visibility = System.Windows.Visibility.Visible;
            labelMatrixB.Visibility = System.Windows.Visibility.Hidden;
            SolidColorBrush plain = new SolidColorBrush();
            SolidColorBrush highlight = new SolidColorBrush();

            plain.Color = Colors.SlateGray;

            highlight.Color = Colors.CadetBlue;

            SolidColorBrush yshade = new SolidColorBrush();
            yshade.Color = Colors.LightGoldenrodYellow;

            inputGrid2.Background = yshade;
            inputGrid2.Children.Remove(inGrid2CB);
            outputGrid.Children.Remove(detAnsLabel);
            opcode = 4;


            LinearGradientBrush lb = new LinearGradientBrush();
            lb.StartPoint = new Point(0, 0);
            lb.EndPoint = new Point(1, 1);
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 0.0));
            lb.GradientStops.Add(new GradientStop(Colors.LightSteelBlue, 0.30));
            lb.GradientStops.Add(new GradientStop(Colors.LightGreen, 0.60));
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 1.0));
            inputGrid1.Background = lb;

            addLabel.Background = plain;
            sublabel.Background = plain;
            mulLabel.Background = plain;
            detLabel.Background = plain;
            transLabel.Background = highlight;
            inverseLabel.Background = plain;

            ComboBox combox = new ComboBox();
            combox.SelectedIndex = 0;
            combox.SelectionChanged += combox_handler;
            ComboBoxItem[] combox_item = new ComboBoxItem[37];
            combox_item[0] = new ComboBoxItem();
            combox_item[0].Content = "Select Order";
            combox.Items.Add(combox_item[0]);
            for (int i = 1; i <= 6; i++)
            {
                for (int j = 1; j <= 6; j++)
                {
                    combox_item[(i - 1) * 6 + j] = new ComboBoxItem();
                    string str = i + "X" + j + "  Matrix";
                    combox_item[(i - 1) * 6 + j].Content = str;
                    combox.Items.Add(combox_item[(i - 1) * 6 + j]);
                }


            }

            combox.VerticalAlignment = System.Windows.VerticalAlignment.Top;




            inputGrid1.Children.Add(combox);




        }

        /// <summary>
        /// Same setup for inverse (opcode 5), but the selector offers only square sizes from 1×1 to
        /// 6×6, because the cofactor method in calculateButton_Click needs an n×n matrix.
        /// </summary>
        private void inverseLabel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            inputGrid2Label.Visibility = System.Windows.Visibility.Hidden;
            calculateButton.Visibility = System.Windows.Visibility.Visible;

            labelMtrixA.Visibility = System.Windows.Visibility.Visible;
            labelMatrixB.Visibility = System.Windows.Visibility.Hidden;
            SolidColorBrush plain = new SolidColorBrush();
            SolidColorBrush highlight = new SolidColorBrush();

            plain.Color = Colors.SlateGray;
            highlight.Color = Colors.CadetBlue;

            SolidColorBrush yshade = new SolidColorBrush();
            yshade.Color = Colors.LightGoldenrodYellow;

            inputGrid2.Background = yshade;
            inputGrid2.Children.Remove(inGrid2CB);
            outputGrid.Children.Remove(detAnsLabel);
            opcode = 5;




            LinearGradientBrush lb = new LinearGradientBrush();
            lb.StartPoint = new Point(0, 0);
            lb.EndPoint = new Point(1, 1);
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 0.0));
            lb.GradientStops.Add(new GradientStop(Colors.LightSteelBlue, 0.30));
            lb.GradientStops.Add(new GradientStop(Colors.LightGreen, 0.60));
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 1.0));
            inputGrid1.Background = lb;

            addLabel.Background = plain;
            sublabel.Background = plain;
            mulLabel.Background = plain;
            detLabel.Background = plain;
            transLabel.Background = plain;
            inverseLabel.Background = highlight;

            ComboBox combox = new ComboBox();
            combox.SelectedIndex = 0;
            combox.SelectionChanged += combox_handler;
            // Seven slots: the placeholder plus six square sizes, with item i reading "iXi
            // Matrix".
            ComboBoxItem[] combox_item = new ComboBoxItem[7];
            combox_item[0] = new ComboBoxItem();
            combox_item[0].Content = "Select Order";
            combox.Items.Add(combox_item[0]);
            for (int i = 1; i <= 6; i++)
            {

                combox_item[i] = new ComboBoxItem();
                string str = i + "X" + i + "  Matrix";
                combox_item[i].Content = str;
                combox.Items.Add(combox_item[i]);


            }

            combox.VerticalAlignment = System.Windows.VerticalAlignment.Top;




            inputGrid1.Children.Add(combox);





        }

        /// <summary>
        /// Same setup for determinant (opcode 6), with square sizes only. Unlike the other handlers
        /// it leaves an earlier determinant label in place; calculateButton_Click replaces it on
        /// the next calculation.
        /// </summary>
        private void detLabel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            inputGrid2Label.Visibility = System.Windows.Visibility.Hidden;
            calculateButton.Visibility = System.Windows.Visibility.Visible;

            labelMtrixA.Visibility = System.Windows.Visibility.Visible;
            labelMatrixB.Visibility = System.Windows.Visibility.Hidden;
            SolidColorBrush plain = new SolidColorBrush();
            SolidColorBrush highlight = new SolidColorBrush();
            SolidColorBrush yshade = new SolidColorBrush();
            yshade.Color = Colors.LightGoldenrodYellow;


            inputGrid2.Background = yshade;




            plain.Color = Colors.SlateGray;
            highlight.Color = Colors.CadetBlue;

            inputGrid2.Children.Remove(inGrid2CB);
            opcode = 6;


            LinearGradientBrush lb = new LinearGradientBrush();
            lb.StartPoint = new Point(0, 0);
            lb.EndPoint = new Point(1, 1);
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 0.0));
            lb.GradientStops.Add(new GradientStop(Colors.LightSteelBlue, 0.30));
            lb.GradientStops.Add(new GradientStop(Colors.LightGreen, 0.60));
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 1.0));
            inputGrid1.Background = lb;


            addLabel.Background = plain;
            sublabel.Background = plain;
            mulLabel.Background = plain;
            detLabel.Background = highlight;
            transLabel.Background = plain;
            inverseLabel.Background = plain;

            ComboBox combox = new ComboBox();
            combox.SelectedIndex = 0;
            combox.SelectionChanged += combox_handler;
            ComboBoxItem[] combox_item = new ComboBoxItem[7];
            combox_item[0] = new ComboBoxItem();
            combox_item[0].Content = "Select Order";
            combox.Items.Add(combox_item[0]);
            for (int i = 1; i <= 6; i++)
            {

                combox_item[i] = new ComboBoxItem();
                string str = i + "X" + i + "  Matrix";
                combox_item[i].Content = str;
                combox.Items.Add(combox_item[i]);


            }

            combox.VerticalAlignment = System.Windows.VerticalAlignment.Top;




            inputGrid1.Children.Add(combox);





        }

        private void calculateButton_Click(object sender, RoutedEventArgs e)
        {



            if (opcode == 1 || opcode == 2 || opcode == 3)
            {
                try
                {
                    int i, j;
                    for (i = 0; i < matARow; i++)
                    {
                        for (j = 0; j < matACol; j++)
                        {
                            matA[i, j] = Convert.ToDouble(inTB1[i, j].Text);



                        }

                    }

                    // For codes 1 and 2 B's size equals A's; for code 3 it was chosen through
                    // mulcb_handler.
                    for (i = 0; i < matBRow; i++)
                    {
                        for (j = 0; j < matBCol; j++)
                        {
                            matB[i, j] = Convert.ToDouble(inTB2[i, j].Text);



                        }
                    }

                    if (opcode == 1)
                    {
                        // Element-wise sum over A's size, which equals B's size for this code.
                        for (i = 0; i < matARow; i++)
                        {
                            for (j = 0; j < matACol; j++)
                            {
                                matC[i, j] = matA[i, j] + matB[i, j];
                            }
                        }
                    }
                    else if (opcode == 2)
                    {
                        // Element-wise difference A − B over A's size.
                        for (i = 0; i < matARow; i++)
                        {
                            for (j = 0; j < matACol; j++)
                            {
                                matC[i, j] = matA[i, j] - matB[i, j];
                            }
                        }
                    }
                    else if (opcode == 3)
                    {
                        int k;
                        // C[i,j] is the sum over k of A[i,k]·B[k,j], with k running over A's
                        // columns, which equal B's rows by construction. Example: A = [[1,2]] and
                        // B = [[3],[4]] give C[0,0] = 1·3 + 2·4 = 11.
                        for (i = 0; i < matARow; i++)
                        {
                            for (j = 0; j < matBCol; j++)
                            {
                                matC[i, j] = 0;
                                for (k = 0; k < matACol; k++)
                                {
                                    matC[i, j] += matA[i, k] * matB[k, j];
                                }
                            }
                        }


                    }

                    // The result has A's rows and B's columns; for codes 1 and 2 that is A's own
                    // size, since B matches A.
                    matGenerator2(matARow, matBCol);

                }
                catch
                {
                    MessageBox.Show("Please Enter Correct data in Matrix ");
                }






            }
            else if (opcode == 4 || opcode == 5 || opcode == 6)
            {
                try
                {
                    int i, j;
                    // Only A is read for codes 4–6.
                    for (i = 0; i < matARow; i++)
                    {
                        for (j = 0; j < matACol; j++)
                        {
                            matA[i, j] = Convert.ToDouble(inTB1[i, j].Text);



                        }

                    }

                    if (opcode == 4)
                    {
                        // Row i of the result is column i of A. Example: a 2×3 A gives a 3×2
                        // result, with C[2,0] = A[0,2].
                        for (i = 0; i < matACol; i++)
                        {
                            for (j = 0; j < matARow; j++)
                            {
                                matC[i, j] = matA[j, i];
                            }
                        }


                        matGenerator2(matACol, matARow);


                    }
                    else if (opcode == 5)
                    {
                        // The inverse is built as the adjugate divided by the determinant, so a
                        // determinant of zero stops here with a message.
                        double deter = detr(matA, matARow);
                        if (deter == 0)
                        {
                            MessageBox.Show("Inverse for this matrix does not exist!");
                        }

                        else
                        {
                            double[,] mattemp = new double[6, 6];
                            // For each position (k,l), the minor that omits row k and column l is
                            // copied into the top-left of mattemp; detr reads only that
                            // (n−1)×(n−1) block.
                            for (int k = 0; k < matARow; k++)
                            {
                                for (int l = 0; l < matARow; l++)
                                {
                                    int a = 0, b = 0;
                                    // a and b are the write position in mattemp; skipped cells do
                                    // not advance it.
                                    for (int m = 0; m < matARow; m++)
                                    {
                                        for (int n = 0; n < matARow; n++)
                                        {
                                            if (m == k || n == l)
                                            {
                                                continue;
                                            }

                                            else
                                            {
                                                mattemp[a, b] = matA[m, n];
                                                b++;
                                            }

                                        }

                                        // After each source row, once n−1 values have been written
                                        // the write position moves to the next target row. Row k
                                        // writes nothing, because every cell in it is skipped.
                                        if (b == matARow - 1)
                                        {
                                            b = 0;
                                            a++;
                                        }


                                    }

                                    // For a 1×1 A the minor is 0×0 and detr returns 1, so the
                                    // inverse comes out as 1/a.
                                    double dett = detr(mattemp, matARow - 1);
                                    // (k+1)+(l+1) is odd exactly when k+l is odd, which gives each
                                    // cofactor its checkerboard sign (−1)^(k+l).
                                    if ((k + 1 + l + 1) % 2 == 1)
                                    {
                                        dett = (-1) * dett;
                                    }

                                    // matD now holds the cofactor matrix of A.
                                    matD[k, l] = dett;

                                }
                            }
                            for (int p = 0; p < matARow; p++)
                            {
                                for (int q = 0; q < matARow; q++)
                                {
                                    // Reading matD transposed gives the adjugate, and dividing by
                                    // the determinant gives the inverse. Example: A =
                                    // [[a,b],[c,d]] has cofactors [[d,−c],[−b,a]], so C =
                                    // [[d,−b],[−c,a]] / (ad − bc).
                                    matC[p, q] = matD[q, p] / deter;

                                }

                            }

                            matGenerator2(matARow, matARow);
                        }


                    }

                    else if (opcode == 6)
                    {
                        // The determinant is shown as text in the output area, not as a grid. The
                        // earlier label is detached first, so re-adding the same Label instance
                        // does not fail for already having a parent. An earlier result grid and
                        // its caption are cleared too, as a keystroke would.
                        double deter = detr(matA, matARow);
                        outputGrid.Children.Remove(detAnsLabel);
                        labelOutputGrid.Content = "";
                        outputGrid.Children.Remove(outGrid);
                        string str = "Determinant = " + deter;
                        detAnsLabel.Content = str;
                        detAnsLabel.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Center;
                        detAnsLabel.VerticalAlignment = System.Windows.VerticalAlignment.Center;

                        detAnsLabel.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                        outputGrid.Children.Add(detAnsLabel);
                    }

                }
                catch
                {
                    MessageBox.Show("Please Enter correct Data in the matrix");
                }



            }


        }

        /// <summary>
        /// Numeric working storage, fixed at 6×6 to match the largest selectable size; only the
        /// top-left block of the current size is meaningful. matA and matB hold the parsed inputs
        /// and matC the result that matGenerator2 shows.
        /// </summary>
        private double[,] matA = new double[6, 6];
        private double[,] matB = new double[6, 6];
        private double[,] matC = new double[6, 6];
        /// <summary>
        /// matD receives the cofactors during an inverse; det also reads and rewrites it.
        /// </summary>
        private double[,] matD = new double[6, 6];


        /// <summary>
        /// opcode holds the chosen operation and is -1 until a label is clicked. A's size is -1
        /// until a size parses; B's size starts at 0 and is set by combox_handler or mulcb_handler.
        /// </summary>
        private int opcode = -1, matARow = -1, matACol = -1, matBRow, matBCol;
        /// <summary>
        /// The cell grids currently built for A, B and the result; each build replaces the
        /// reference with a new Grid.
        /// </summary>
        private Grid inGrid1 = new Grid();
        private Grid inGrid2 = new Grid();
        private Grid outGrid = new Grid();

        /// <summary>
        /// B's size selector in its current form, replaced each time a size is chosen for A under
        /// codes 1–3.
        /// </summary>
        private ComboBox inGrid2CB = new ComboBox();
        /// <summary>
        /// Cell text boxes indexed [row, column]. The generators fill inTB1 and inTB2 and
        /// calculateButton_Click reads them, while each matGenerator2 call creates outTB anew.
        /// </summary>
        private TextBox[,] inTB1 = new TextBox[6, 6];
        private TextBox[,] inTB2 = new TextBox[6, 6];
        private TextBox[,] outTB = new TextBox[6, 6];

        /// <summary>
        /// A single Label reused for every determinant result.
        /// </summary>
        private Label detAnsLabel = new Label();
        /// <summary>
        /// Running product that det updates; it starts at 1 so the first multiplication keeps its
        /// factor.
        /// </summary>
        private double detans = 1;


        /// <summary>
        /// Shows matC as a k×l grid in outputGrid, with a caption chosen by opcode. Result cells
        /// carry the same key filter as the inputs, so a keystroke in one of them removes this grid
        /// again.
        /// </summary>
        public void matGenerator2(int k, int l)
        {

            labelOutputGrid.Visibility = System.Windows.Visibility.Visible;
            // The caption is chosen from opcode alone, so it matches the calculation only because
            // calculateButton_Click calls this after computing with the current opcode.
            if (opcode == 1)
            {
                labelOutputGrid.Content = "Sum Of Matrix A and B";
            }
            else if (opcode == 2)
            {
                labelOutputGrid.Content = "Matrix A - Matrix B";
            }
            else if (opcode == 3)
            {
                labelOutputGrid.Content = "Product Of Matrix A and B";
            }
            else if (opcode == 4)
            {
                labelOutputGrid.Content = "Transpose of Matrix A";
            }
            else if (opcode == 5)
            {
                labelOutputGrid.Content = "Inverse Of Matrix A";
            }
            else if (opcode == 6)
            {


                labelOutputGrid.Content = "Determinant of Matrix A";
            }







            // A new array on each call, so no TextBox from an earlier, larger result stays in
            // outTB.
            outTB = new TextBox[6, 6];
            TextBox[,] LabelsArray = outTB;


            SolidColorBrush[] cbrush = new SolidColorBrush[2];
            cbrush[0] = new SolidColorBrush();
            cbrush[1] = new SolidColorBrush();
            cbrush[1].Color = Colors.LightGray;

            cbrush[0].Color = Colors.White;
            // The previous result grid is detached before outGrid is reassigned, while the
            // reference to it is still held.
            outputGrid.Children.Remove(outGrid);
            outGrid = new Grid();
            outGrid.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            outGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            outGrid.Height = k * 40;
            outGrid.Width = l * 40;
            RowDefinition[] rd = new RowDefinition[6];
            ColumnDefinition[] cd = new ColumnDefinition[6];
            int i, j;
            for (i = 0; i < k; i++)
            {
                rd[i] = new RowDefinition();
                rd[i].Height = new GridLength(40);
                outGrid.RowDefinitions.Add(rd[i]);
            }
            for (i = 0; i < l; i++)
            {
                cd[i] = new ColumnDefinition();
                cd[i].Width = new GridLength(40);
                outGrid.ColumnDefinitions.Add(cd[i]);
            }
            for (i = 0; i < k; i++)
            {
                for (j = 0; j < l; j++)
                {
                    LabelsArray[i, j] = new TextBox();
                    LabelsArray[i, j].Background = cbrush[(i + j) % 2];
                    LabelsArray[i, j].FontSize = 14;
                    LabelsArray[i, j].VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                    LabelsArray[i, j].KeyDown += new System.Windows.Input.KeyEventHandler(cell_KeyDown);



                    Grid.SetRow(LabelsArray[i, j], i);
                    Grid.SetColumn(LabelsArray[i, j], j);


                    // Values are written with Convert.ToString, so their formatting follows the
                    // current culture.
                    LabelsArray[i, j].Text = Convert.ToString(matC[i, j]);

                    outGrid.Children.Add(LabelsArray[i, j]);
                }
            }



            LinearGradientBrush lb = new LinearGradientBrush();
            lb.StartPoint = new Point(0, 0);
            lb.EndPoint = new Point(1, 1);
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 0.0));
            lb.GradientStops.Add(new GradientStop(Colors.LightSteelBlue, 0.30));
            // Plum at the 0.6 stop sets the output panel apart from the input panels, which use
            // LightGreen there.
            lb.GradientStops.Add(new GradientStop(Colors.Plum, 0.60));
            lb.GradientStops.Add(new GradientStop(Colors.LightSeaGreen, 1.0));
            outputGrid.Background = lb;
            outputGrid.Children.Add(outGrid);




        }

        /// <summary>
        /// Returns the determinant of the top-left i×i block of a by cofactor expansion along row
        /// 0, recursing on minors. Because only that block is read, callers can pass a 6×6 array
        /// with a smaller order. i = 0 returns 1, the empty product, which the inverse needs for
        /// 1×1 input. The work grows as i!, which is 720 leaf terms for a 6×6 matrix.
        /// </summary>
        public double detr(double[,] a, int i)
        {
            if (i == 0)
            {
                return 1;
            }

            if (i == 1)
            {
                return a[i - 1, i - 1];
            }

            else
            {
                double temp = 0;

                for (int j = 0; j < i; j++)
                {
                    // (j + 2) % 2 == 0 holds when j is even, so the signs alternate +, −, +…
                    // across row 0. Example: a 2×2 matrix gives a00·a11 − a01·a10.
                    if ((1 + j + 1) % 2 == 0)
                    {
                        // minor takes a 1-based column, hence j + 1.
                        temp = temp + a[0, j] * detr(minor(a, i, j + 1), i - 1);
                    }

                    else
                    {
                        temp = temp - a[0, j] * detr(minor(a, i, j + 1), i - 1);
                    }
                }

                return temp;
            }



        }

        /// <summary>
        /// Builds the (ord−1)×(ord−1) minor of a by dropping row 0 and column pos−1. pos is
        /// 1-based.
        /// </summary>
        public double[,] minor(double[,] a, int ord, int pos)
        {

            // Example: ord 3 and pos 2 keep rows 1–2 and columns 0 and 2, giving a 2×2 result.
            double[,] mtemp = new double[ord - 1, ord - 1];
            int tr = 0, tc = 0;
            for (int i = 0; i < ord; i++)
            {
                for (int j = 0; j < ord; j++)
                {

                    if (i == 0 || j == pos - 1)
                    {
                        continue;

                    }

                    else
                    {
                        mtemp[tr, tc] = a[i, j];
                        tc++;
                    }





                }


                // When a source row has filled ord−1 target cells, writing moves to the next
                // target row. Row 0 writes nothing, so for ord of 2 or more it does not advance
                // tr.
                if (tc == ord - 1)
                {
                    tc = 0;
                    tr++;
                }

            }

            return mtemp;

        }

        /// <summary>
        /// Column elimination on matD that accumulates into detans, working on the order×order
        /// block whose top-left corner is (fer, fec). It multiplies detans by each nonzero entry of
        /// the block's first row and divides each such column by that entry, so the column starts
        /// with 1. It then moves the first 1-topped column to the front with a sign flip, subtracts
        /// the front column from the other 1-topped columns, and recurses on the block one row and
        /// one column in. At order 1 it multiplies detans by the entry of matD at [noc, nor].
        /// </summary>
        public void det(int order, int fer, int fec, int nor, int noc)
        {


            if (order == 1)
            {
                detans *= matD[noc, nor];

            }
            else
            {
                for (int i = 0; i < order; i++)
                {
                    // Zero entries are skipped, since a column cannot be divided by them; their
                    // columns pass through unchanged.
                    if (matD[fer, fec + i] == 0)
                    {
                        continue;

                    }
                    else
                    {
                        detans = detans * matD[fer, fec + i];
                    }
                }



                for (int i = 0; i < order; i++)
                {
                    double q = matD[fer, fec + i];
                    if (matD[fer, fec + i] == 0)
                    {
                        continue;
                    }


                    else
                    {
                        for (int j = 0; j < order; j++)
                        {
                            // After this division the column's top entry is exactly 1, because a
                            // nonzero double divided by itself gives 1.
                            matD[fer + j, fec + i] = matD[fer + j, fec + i] / q;
                        }
                    }

                }

                int pos = 0;
                // After scaling, each top entry is 0 or 1, so pos finds the first column that
                // starts with 1.
                for (int i = 0; i < order; i++)
                {
                    if (matD[fer, fec + i] != 0)
                    {
                        pos = i;
                        break;
                    }
                }


                if (pos != 0)
                {

                    for (int i = 0; i < order; i++)
                    {
                        double temp = matD[fer + i, fec];
                        matD[fer + i, fec] = matD[fer + i, fec + pos];
                        matD[fer + i, fec + pos] = temp;

                    }

                    // Swapping two columns negates a determinant, so detans changes sign.
                    detans *= -1;




                }





                // The front column and each other 1-topped column both start with 1, so
                // subtracting the front column zeroes that column's top entry.
                for (int i = 1; i < order; i++)
                {
                    if (matD[fer, fec + i] == 0)
                    {
                        continue;

                    }
                    else
                    {
                        for (int j = 0; j < order; j++)
                        {
                            double temp = matD[fer + j, fec];
                            matD[fer + j, fec + i] -= temp;
                        }


                    }

                }


                // The block below and to the right of the corner is the next, smaller block.
                det(order - 1, fer + 1, fec + 1, noc, nor);
            }







        }




        private void toprect_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Dragging the top rectangle moves the window, as dragging the header image does.
        /// </summary>
        private void toprect_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.DragMove();
        }








    }
}
