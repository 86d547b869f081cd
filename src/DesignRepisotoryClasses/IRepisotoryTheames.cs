/*
 * Declares the styling contract for the interface: five synchronous methods style a DataGridView
 * passed in, and fifteen asynchronous getters each return one Color for a named screen element.
 */
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace IRepository.DesignRepisotoryClasses
{
    public interface IRepisotoryTheames
    {
        void SetGridDesign(DataGridView _dgv);

        void SetGridDesignForMember(DataGridView _dgv);
        void SetGridDesignStock(DataGridView _dgv);
        void SetGridDesignDiscount(DataGridView _dgv);
        void SetGridDesignCart(DataGridView _dgv);
        /// <summary>
        /// Each colour getter yields its Color through a Task, so callers must await it before
        /// assigning the colour to a control.
        /// </summary>
        Task<Color> AddBtnBackColor();
        Task<Color> CloseBtnBackColor();
        Task<Color> BtnForeColors();
        Task<Color> BtnBackColors();
        Task<Color> KeypadBtnBackColor();
        Task<Color> TopPanelColor();
        Task<Color> BottomPanelColor();
        Task<Color> LeftPanelColor();
        Task<Color> OrderTypeBtnColor();
        Task<Color> TotalAmtForeColor();
        Task<Color> TotalAmtPanelColor();
        Task<Color> CategoryNamePanelColor();
        Task<Color> CategoryNameForeColor();
        Task<Color> CategoryButtonPanelColor();
        Task<Color> SplashBackColor();
    }

}
