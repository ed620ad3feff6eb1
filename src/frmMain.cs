/*
 * Main window. On load it sets the east-only flag and the dealer in clsConst, runs
 * clsFunction.initPlayer and then startGame, and writes each player's 13 dealt tile codes to the
 * console. A 10 ms timer keeps repainting the picture box through its Paint handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELRATRA
{
    public class frmMain : Form
    {
        private PictureBox pictureBox1;
        private Timer timer1;
        private IContainer components = null;

        /// <summary>
        /// Each image loads from bmp/&lt;code&gt;.gif, relative to the working directory, while the
        /// form is built. There is one image for each code 1-9, 11-19 and 21-29, plus 0.gif. A
        /// missing file makes the constructor throw.
        /// </summary>
        private Bitmap b_ura = new Bitmap(@"bmp/0.gif");
        private Bitmap b_1wan = new Bitmap(@"bmp/1.gif");
        private Bitmap b_2wan = new Bitmap(@"bmp/2.gif");
        private Bitmap b_3wan = new Bitmap(@"bmp/3.gif");
        private Bitmap b_4wan = new Bitmap(@"bmp/4.gif");
        private Bitmap b_5wan = new Bitmap(@"bmp/5.gif");
        private Bitmap b_6wan = new Bitmap(@"bmp/6.gif");
        private Bitmap b_7wan = new Bitmap(@"bmp/7.gif");
        private Bitmap b_8wan = new Bitmap(@"bmp/8.gif");
        private Bitmap b_9wan = new Bitmap(@"bmp/9.gif");
        private Bitmap b_11sou = new Bitmap(@"bmp/11.gif");
        private Bitmap b_12sou = new Bitmap(@"bmp/12.gif");
        private Bitmap b_13sou = new Bitmap(@"bmp/13.gif");
        private Bitmap b_14sou = new Bitmap(@"bmp/14.gif");
        private Bitmap b_15sou = new Bitmap(@"bmp/15.gif");
        private Bitmap b_16sou = new Bitmap(@"bmp/16.gif");
        private Bitmap b_17sou = new Bitmap(@"bmp/17.gif");
        private Bitmap b_18sou = new Bitmap(@"bmp/18.gif");
        private Bitmap b_19sou = new Bitmap(@"bmp/19.gif");
        private Bitmap b_21pin = new Bitmap(@"bmp/21.gif");
        private Bitmap b_22pin = new Bitmap(@"bmp/22.gif");
        private Bitmap b_23pin = new Bitmap(@"bmp/23.gif");
        private Bitmap b_24pin = new Bitmap(@"bmp/24.gif");
        private Bitmap b_25pin = new Bitmap(@"bmp/25.gif");
        private Bitmap b_26pin = new Bitmap(@"bmp/26.gif");
        private Bitmap b_27pin = new Bitmap(@"bmp/27.gif");
        private Bitmap b_28pin = new Bitmap(@"bmp/28.gif");
        private Bitmap b_29pin = new Bitmap(@"bmp/29.gif");

        public frmMain()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is enabled here, so ticks start as soon as the form's message loop runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(772, 540);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 247);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmMain";
            this.Text = "RUS - MJ";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private void LoadBmp()
        {
        }

        /// <summary>
        /// The flag and the dealer are set before startGame, because startGame reads pFastGameFlg
        /// to choose the owner and passes pPlayOwner to the deal.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            clsFunction f = new clsFunction();
            pictureBox1.BackColor = Color.SeaGreen;
            clsConst.pFastGameFlg = true;
            clsConst.pPlayOwner  = clsConst.eKaze.Ton;
            f.initPlayer();
            f.startGame();


            //テスト用画面表示
            String p1 = "";
            String p2 = "";
            String p3 = "";
            String p4 = "";
            // Only the first HAIPAICNT slots are printed, which leaves out the fourteenth slot of
            // each hand.
            for (int i = 0; i < clsConst.HAIPAICNT; i++)
            {
                p1 += clsConst.pPlayer[0].AnPai[i] + " ";
                p2 += clsConst.pPlayer[1].AnPai[i] + " ";
                p3 += clsConst.pPlayer[2].AnPai[i] + " ";
                p4 += clsConst.pPlayer[3].AnPai[i] + " ";
            }
            Console.Write("p1:" + p1 + "\n") ;
            Console.Write("p2:" + p2 + "\n" );
            Console.Write("p3:" + p3 + "\n");
            Console.Write("p4:" + p4 + "\n");
        }

        /// <summary>
        /// Refresh invalidates pictureBox1 and repaints it at once, which raises pictureBox1_Paint
        /// about every 10 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            pictureBox1.Refresh();

        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
