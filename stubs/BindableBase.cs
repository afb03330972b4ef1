// Stand-in for Prism.Core's BindableBase, which the NuGet registry here does not serve.
// CommunityToolkit.Mvvm's ObservableObject gives SetProperty: it sets the field and raises
// PropertyChanged with the property's name when the value changed.
using CommunityToolkit.Mvvm.ComponentModel;

namespace Prism.Mvvm
{
    public abstract class BindableBase : ObservableObject
    {
    }
}
