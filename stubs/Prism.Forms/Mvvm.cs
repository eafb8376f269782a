// Stand-in of Prism's view model locator (Prism is not served): AutowireViewModel="True" gives a
// page its view model by the convention Views.X -> ViewModels.XViewModel.
using System;
using Xamarin.Forms;

namespace Prism.Mvvm
{
    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutowireViewModelProperty =
            BindableProperty.CreateAttached("AutowireViewModel", typeof(bool), typeof(ViewModelLocator), false,
                propertyChanged: OnAutowireViewModelChanged);

        /// <summary>Set by the application: creates and sets the view model of a page.</summary>
        internal static Action<Page> Autowire;

        public static bool GetAutowireViewModel(BindableObject bindable) => (bool)bindable.GetValue(AutowireViewModelProperty);

        public static void SetAutowireViewModel(BindableObject bindable, bool value) => bindable.SetValue(AutowireViewModelProperty, value);

        private static void OnAutowireViewModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bool)newValue && bindable is Page page)
                Autowire?.Invoke(page);
        }
    }
}
