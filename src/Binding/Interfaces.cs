/*
 * Contracts a page implements so the binding extensions can hook Load and read its DataContext.
 */
using System;

namespace Binding.Interfaces
{
    public interface IBindingTarget
    {
        object DataContext { get; set; }
    }

    public interface IBindingContainer : IBindingTarget
    {
        event EventHandler Load;

        bool IsPostBack { get; }
    }
}
