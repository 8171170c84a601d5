using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using Binding.ControlWrappers;
using Binding.Interfaces;

namespace Binding
{
    public static class BindingContainerExtensions
    {
        /// <summary>
        /// On Load a postback restores the DataContext from view state, writes the posted values into it and
        /// runs the clicked command; then the container is data-bound and its DataContext saved.
        /// </summary>
        public static void RegisterForBinding(this IBindingContainer container)
        {
            var page = (Control)container;
            var state = ViewState(page);
            container.Load += (sender, e) =>
            {
                if (container.IsPostBack)
                {
                    var context = container.DataContext = state["DataContext"];
                    var wrappers = ((Dictionary<string, string>)state["Paths"])
                        .Select(path => ControlWrapper.For(page.FindControl(path.Key), context.GetType().GetProperty(path.Value)))
                        .ToList();
                    wrappers.ForEach(wrapper => wrapper.WriteBack(context));
                    wrappers.ForEach(wrapper => wrapper.Run(context));
                }
                state["Paths"] = new Dictionary<string, string>();
                page.DataBind();
                state["DataContext"] = container.DataContext;
            };
        }

        /// <summary>
        /// Records the control's path and returns the DataContext's value there.
        /// </summary>
        public static object Bind(this IBindingTarget target, object sender, string path)
        {
            var control = (Control)sender;
            ((Dictionary<string, string>)ViewState(control.Page)["Paths"])[control.UniqueID] = path;
            return target.DataContext.GetType().GetProperty(path).GetValue(target.DataContext, null);
        }

        private static StateBag ViewState(Control control)
        {
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            return (StateBag)typeof(Control).GetProperty("ViewState", flags).GetValue(control, null);
        }
    }
}
