using System;
using System.Globalization;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Input;

namespace Binding.ControlWrappers
{
    /// <summary>
    /// What a bound control does with its property on a postback: a TextBox writes its text back, a Button
    /// runs the command when it was clicked, a Label only shows.
    /// </summary>
    public class ControlWrapper
    {
        protected Control Control;
        protected PropertyInfo Property;

        public static ControlWrapper For(Control control, PropertyInfo property)
        {
            var wrapper = control is TextBox ? new TextBoxWrapper() : control is Button ? new ButtonWrapper() : new ControlWrapper();
            wrapper.Control = control;
            wrapper.Property = property;
            return wrapper;
        }

        public virtual void WriteBack(object dataContext)
        {
        }

        public virtual void Run(object dataContext)
        {
        }
    }

    public class TextBoxWrapper : ControlWrapper
    {
        public override void WriteBack(object dataContext)
        {
            var value = Convert.ChangeType(((TextBox)this.Control).Text, this.Property.PropertyType, CultureInfo.CurrentCulture);
            this.Property.SetValue(dataContext, value, null);
        }
    }

    public class ButtonWrapper : ControlWrapper
    {
        public override void Run(object dataContext)
        {
            var command = (ICommand)this.Property.GetValue(dataContext, null);
            if (this.Control.Page.Request.Form[this.Control.UniqueID] != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }
}
