/*
 * An empty public class with no fields or methods.
 */
using System.Windows.Forms;

public class Glm2Managed
{
}
