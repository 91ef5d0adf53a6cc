using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Gui {
   unsafe public partial class Form1 : Form {
      /// <summary>
      /// Teardown runs the 3D mouse shutdown before freeing native buffers, then releases managed
      /// components and the font.
      /// </summary>
      private void atc() {
         closeSpaceMouse();
         // Each native pointer is freed only when non-null.
         if (spareDepthBuf!=null) Module1.aqb(spareDepthBuf);
         if (components != null) components.Dispose();
         if (cursorValueFont != null) cursorValueFont.Dispose();
         if (camDelta12!=null) Module1.delete(camDelta12);
         if (comparisonPoint!=null) Module1.delete(comparisonPoint);
      }
   }
}
