namespace Feedbackino
{
    partial class OverlayVideo
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OverlayVideo
            // 
            this.Name = "OverlayVideo";
            this.Text = "Overlay video";
            this.ResumeLayout(false);
        }
    }
}
