namespace TuneSleeve.Forms {
    partial class SelectArtworkForm {
        private System.ComponentModel.IContainer components;
        private TuneSleeve.Controls.CustomButton butCheckAllAlbums;
        private TuneSleeve.Controls.CustomButton butSaveImages;
        private TuneSleeve.Controls.AlbumArtLayoutPanel panelAlbumArt;
        private System.Windows.Forms.TrackBar trackZoom;
        private TuneSleeve.Controls.CustomButton butUncheckAllAlbums;
        private System.Windows.Forms.ToolTip toolTip;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.PictureBox pictureBox4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectArtworkForm));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.butCheckAllAlbums = new TuneSleeve.Controls.CustomButton();
            this.butUncheckAllAlbums = new TuneSleeve.Controls.CustomButton();
            this.butSaveImages = new TuneSleeve.Controls.CustomButton();
            this.panelAlbumArt = new TuneSleeve.Controls.AlbumArtLayoutPanel();
            this.trackZoom = new System.Windows.Forms.TrackBar();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.PictureBox pictureBox3 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.PictureBox pictureBox2 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox6 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.PictureBox pictureBox5 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox4
            // 
            pictureBox4.AccessibleDescription = null;
            pictureBox4.AccessibleName = null;
            resources.ApplyResources(pictureBox4, "pictureBox4");
            pictureBox4.BackgroundImage = null;
            pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox4.Font = null;
            pictureBox4.Image = TuneSleeve.Properties.ImageResources.Checked;
            pictureBox4.ImageLocation = null;
            pictureBox4.Name = "pictureBox4";
            pictureBox4.TabStop = false;
            this.toolTip.SetToolTip(pictureBox4, resources.GetString("pictureBox4.ToolTip"));
            // 
            // pictureBox3
            // 
            pictureBox3.AccessibleDescription = null;
            pictureBox3.AccessibleName = null;
            resources.ApplyResources(pictureBox3, "pictureBox3");
            pictureBox3.BackgroundImage = null;
            pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox3.Font = null;
            pictureBox3.Image = TuneSleeve.Properties.ImageResources.AlbumArtNotFoundLegend;
            pictureBox3.ImageLocation = null;
            pictureBox3.Name = "pictureBox3";
            pictureBox3.TabStop = false;
            this.toolTip.SetToolTip(pictureBox3, resources.GetString("pictureBox3.ToolTip"));
            // 
            // pictureBox2
            // 
            pictureBox2.AccessibleDescription = null;
            pictureBox2.AccessibleName = null;
            resources.ApplyResources(pictureBox2, "pictureBox2");
            pictureBox2.BackgroundImage = null;
            pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox2.Font = null;
            pictureBox2.Image = TuneSleeve.Properties.ImageResources.DownloadInProgressLegend;
            pictureBox2.ImageLocation = null;
            pictureBox2.Name = "pictureBox2";
            pictureBox2.TabStop = false;
            this.toolTip.SetToolTip(pictureBox2, resources.GetString("pictureBox2.ToolTip"));
            // 
            // pictureBox1
            // 
            pictureBox1.AccessibleDescription = null;
            pictureBox1.AccessibleName = null;
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.BackgroundImage = null;
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox1.Font = null;
            pictureBox1.Image = TuneSleeve.Properties.ImageResources.DownloadPendingLegend;
            pictureBox1.ImageLocation = null;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            this.toolTip.SetToolTip(pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // label2
            // 
            label2.AccessibleDescription = null;
            label2.AccessibleName = null;
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            this.toolTip.SetToolTip(label2, resources.GetString("label2.ToolTip"));
            // 
            // label1
            // 
            label1.AccessibleDescription = null;
            label1.AccessibleName = null;
            resources.ApplyResources(label1, "label1");
            label1.Font = null;
            label1.Name = "label1";
            this.toolTip.SetToolTip(label1, resources.GetString("label1.ToolTip"));
            // 
            // pictureBox6
            // 
            pictureBox6.AccessibleDescription = null;
            pictureBox6.AccessibleName = null;
            resources.ApplyResources(pictureBox6, "pictureBox6");
            pictureBox6.BackgroundImage = null;
            pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox6.Font = null;
            pictureBox6.Image = TuneSleeve.Properties.ImageResources.Search;
            pictureBox6.ImageLocation = null;
            pictureBox6.Name = "pictureBox6";
            pictureBox6.TabStop = false;
            this.toolTip.SetToolTip(pictureBox6, resources.GetString("pictureBox6.ToolTip"));
            // 
            // pictureBox5
            // 
            pictureBox5.AccessibleDescription = null;
            pictureBox5.AccessibleName = null;
            resources.ApplyResources(pictureBox5, "pictureBox5");
            pictureBox5.BackgroundImage = null;
            pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox5.Font = null;
            pictureBox5.Image = TuneSleeve.Properties.ImageResources.Unchecked;
            pictureBox5.ImageLocation = null;
            pictureBox5.Name = "pictureBox5";
            pictureBox5.TabStop = false;
            this.toolTip.SetToolTip(pictureBox5, resources.GetString("pictureBox5.ToolTip"));
            // 
            // label11
            // 
            label11.AccessibleDescription = null;
            label11.AccessibleName = null;
            resources.ApplyResources(label11, "label11");
            label11.MaximumSize = new System.Drawing.Size(120, 0);
            label11.Name = "label11";
            this.toolTip.SetToolTip(label11, resources.GetString("label11.ToolTip"));
            // 
            // label10
            // 
            label10.AccessibleDescription = null;
            label10.AccessibleName = null;
            resources.ApplyResources(label10, "label10");
            label10.MaximumSize = new System.Drawing.Size(120, 0);
            label10.Name = "label10";
            this.toolTip.SetToolTip(label10, resources.GetString("label10.ToolTip"));
            // 
            // label9
            // 
            label9.AccessibleDescription = null;
            label9.AccessibleName = null;
            resources.ApplyResources(label9, "label9");
            label9.MaximumSize = new System.Drawing.Size(120, 0);
            label9.Name = "label9";
            this.toolTip.SetToolTip(label9, resources.GetString("label9.ToolTip"));
            // 
            // label8
            // 
            label8.AccessibleDescription = null;
            label8.AccessibleName = null;
            resources.ApplyResources(label8, "label8");
            label8.MaximumSize = new System.Drawing.Size(120, 0);
            label8.Name = "label8";
            this.toolTip.SetToolTip(label8, resources.GetString("label8.ToolTip"));
            // 
            // label7
            // 
            label7.AccessibleDescription = null;
            label7.AccessibleName = null;
            resources.ApplyResources(label7, "label7");
            label7.MaximumSize = new System.Drawing.Size(120, 0);
            label7.Name = "label7";
            this.toolTip.SetToolTip(label7, resources.GetString("label7.ToolTip"));
            // 
            // label6
            // 
            label6.AccessibleDescription = null;
            label6.AccessibleName = null;
            resources.ApplyResources(label6, "label6");
            label6.MaximumSize = new System.Drawing.Size(120, 0);
            label6.Name = "label6";
            this.toolTip.SetToolTip(label6, resources.GetString("label6.ToolTip"));
            // 
            // label3
            // 
            label3.AccessibleDescription = null;
            label3.AccessibleName = null;
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            this.toolTip.SetToolTip(label3, resources.GetString("label3.ToolTip"));
            // 
            // label4
            // 
            label4.AccessibleDescription = null;
            label4.AccessibleName = null;
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            this.toolTip.SetToolTip(label4, resources.GetString("label4.ToolTip"));
            // 
            // label5
            // 
            label5.AccessibleDescription = null;
            label5.AccessibleName = null;
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            this.toolTip.SetToolTip(label5, resources.GetString("label5.ToolTip"));
            // 
            // butCheckAllAlbums
            // 
            this.butCheckAllAlbums.AccessibleDescription = null;
            this.butCheckAllAlbums.AccessibleName = null;
            resources.ApplyResources(this.butCheckAllAlbums, "butCheckAllAlbums");
            this.butCheckAllAlbums.BackgroundImage = null;
            this.butCheckAllAlbums.Font = null;
            this.butCheckAllAlbums.Image = TuneSleeve.Properties.ImageResources.Checked;
            this.butCheckAllAlbums.Name = "butCheckAllAlbums";
            this.butCheckAllAlbums.StretchImage = false;
            this.butCheckAllAlbums.TabStop = false;
            this.toolTip.SetToolTip(this.butCheckAllAlbums, resources.GetString("butCheckAllAlbums.ToolTip"));
            this.butCheckAllAlbums.Click += new System.EventHandler(this.butCheckAllAlbums_Click);
            // 
            // butUncheckAllAlbums
            // 
            this.butUncheckAllAlbums.AccessibleDescription = null;
            this.butUncheckAllAlbums.AccessibleName = null;
            resources.ApplyResources(this.butUncheckAllAlbums, "butUncheckAllAlbums");
            this.butUncheckAllAlbums.BackgroundImage = null;
            this.butUncheckAllAlbums.Font = null;
            this.butUncheckAllAlbums.Image = TuneSleeve.Properties.ImageResources.Unchecked;
            this.butUncheckAllAlbums.Name = "butUncheckAllAlbums";
            this.butUncheckAllAlbums.StretchImage = false;
            this.butUncheckAllAlbums.TabStop = false;
            this.toolTip.SetToolTip(this.butUncheckAllAlbums, resources.GetString("butUncheckAllAlbums.ToolTip"));
            this.butUncheckAllAlbums.Click += new System.EventHandler(this.butUncheckAllAlbums_Click);
            // 
            // butSaveImages
            // 
            this.butSaveImages.AccessibleDescription = null;
            this.butSaveImages.AccessibleName = null;
            resources.ApplyResources(this.butSaveImages, "butSaveImages");
            this.butSaveImages.BackgroundImage = null;
            this.butSaveImages.Font = null;
            this.butSaveImages.Name = "butSaveImages";
            this.butSaveImages.TabStop = false;
            this.toolTip.SetToolTip(this.butSaveImages, resources.GetString("butSaveImages.ToolTip"));
            this.butSaveImages.Click += new System.EventHandler(this.butSaveImages_Click);
            // 
            // panelAlbumArt
            // 
            this.panelAlbumArt.AccessibleDescription = null;
            this.panelAlbumArt.AccessibleName = null;
            resources.ApplyResources(this.panelAlbumArt, "panelAlbumArt");
            this.panelAlbumArt.BackgroundImage = null;
            this.panelAlbumArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAlbumArt.Font = null;
            this.panelAlbumArt.Name = "panelAlbumArt";
            this.panelAlbumArt.TabStop = true;
            this.toolTip.SetToolTip(this.panelAlbumArt, resources.GetString("panelAlbumArt.ToolTip"));
            this.panelAlbumArt.ZoomFactor = -1;
            // 
            // trackZoom
            // 
            this.trackZoom.AccessibleDescription = null;
            this.trackZoom.AccessibleName = null;
            resources.ApplyResources(this.trackZoom, "trackZoom");
            this.trackZoom.BackgroundImage = null;
            this.trackZoom.Font = null;
            this.trackZoom.LargeChange = 1;
            this.trackZoom.Maximum = 5;
            this.trackZoom.Minimum = 1;
            this.trackZoom.Name = "trackZoom";
            this.trackZoom.TabStop = false;
            this.toolTip.SetToolTip(this.trackZoom, resources.GetString("trackZoom.ToolTip"));
            this.trackZoom.Value = 3;
            this.trackZoom.Scroll += new System.EventHandler(this.trackZoom_Scroll);
            this.trackZoom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackZoom_MouseUp);
            // 
            // SelectArtworkForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(pictureBox4);
            this.Controls.Add(pictureBox3);
            this.Controls.Add(pictureBox2);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(pictureBox6);
            this.Controls.Add(pictureBox5);
            this.Controls.Add(label11);
            this.Controls.Add(label10);
            this.Controls.Add(label9);
            this.Controls.Add(label8);
            this.Controls.Add(label7);
            this.Controls.Add(label6);
            this.Controls.Add(label3);
            this.Controls.Add(this.butCheckAllAlbums);
            this.Controls.Add(label4);
            this.Controls.Add(label5);
            this.Controls.Add(this.butSaveImages);
            this.Controls.Add(this.panelAlbumArt);
            this.Controls.Add(this.trackZoom);
            this.Controls.Add(this.butUncheckAllAlbums);
            this.Font = null;
            this.Name = "SelectArtworkForm";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Controls.SetChildIndex(this.butUncheckAllAlbums, 0);
            this.Controls.SetChildIndex(this.trackZoom, 0);
            this.Controls.SetChildIndex(this.panelAlbumArt, 0);
            this.Controls.SetChildIndex(this.butSaveImages, 0);
            this.Controls.SetChildIndex(label5, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.butCheckAllAlbums, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(label6, 0);
            this.Controls.SetChildIndex(label7, 0);
            this.Controls.SetChildIndex(label8, 0);
            this.Controls.SetChildIndex(label9, 0);
            this.Controls.SetChildIndex(label10, 0);
            this.Controls.SetChildIndex(label11, 0);
            this.Controls.SetChildIndex(pictureBox5, 0);
            this.Controls.SetChildIndex(pictureBox6, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(pictureBox1, 0);
            this.Controls.SetChildIndex(pictureBox2, 0);
            this.Controls.SetChildIndex(pictureBox3, 0);
            this.Controls.SetChildIndex(pictureBox4, 0);
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
