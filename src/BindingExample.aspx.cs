using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Binding;
using Binding.ControlWrappers;
using Binding.Interfaces;
using System.Web.UI.HtmlControls;
using System.Windows.Input;

namespace Barebones
{
    /// <summary>
    /// A ViewModel should contain all the values and functionality that you want modified by the control. The ViewModel for this example is simply a class with all the bindable properties. It does not have to implement any specific Interfaces.
    /// 
    /// Note that the attribute [Serializable] is required.
    /// </summary>
    [Serializable]
    public class ViewModel
    {
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Each read returns a new ClickCommand; the command holds no state.
        /// </summary>
        public ClickCommand OnClick { get { return new ClickCommand(); } }


        public ViewModel()
        {
            this.ID = 1;
            this.FirstName = "Alex";
            this.LastName = "Example";
            this.CreatedDate = new DateTime(1983, 7, 1);
        }
    }

    public class ClickCommand : ICommand
    {
        public bool CanExecute(object parameter)
        {
            // Always executable, so CanExecuteChanged is never raised.
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
        }
    }

    /// <summary>
    /// This example illustrates the use of the BindingContainerExtensions.RegisterForBinding method.
    /// 
    /// The Page implements the IBindingContainer interface and additionally must implement DataContext. DataContext returns an object of the ViewModel, in this case "ViewModel". As a convention, the accessor for DataContext often saves the created object in a private variable so it can be accessed throughout the class.
    /// 
    /// To register the binding at the proper time, the OnLoad method must be overridden and must make a call to (this).RegisterForBinding().
    /// 
    /// Since this example is all one file, the DataContext is specified in the Page.
    /// </summary>
    public partial class BindingExample : System.Web.UI.Page, IBindingContainer, IBindingTarget
    {
        /// <summary>
        /// Field initializer gives each page instance, and so each request, its own ViewModel until
        /// DataContext is replaced.
        /// </summary>
        private object dataContext = new ViewModel();
        public object DataContext {
            get {
                return this.dataContext;
            }
            set {
                this.dataContext = value;
            }
        }

        /// <summary>
        /// Forwards the interface's Load event to the page's own Load, so container subscribers
        /// follow the normal page lifecycle.
        /// </summary>
        event EventHandler IBindingContainer.Load
        {
            add { this.Load += value; }
            remove { this.Load -= value; }
        }

        bool IBindingContainer.IsPostBack
        {
            get { return this.IsPostBack; }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Registration runs before base.OnLoad, which raises Load, so any handler attached
            // through IBindingContainer.Load during registration still fires on this request.
            this.RegisterForBinding();
            base.OnLoad(e);
        }
    }
}
