/*
 * Turns one validation message into display text and three icon visibilities. Each icon is Visible
 * only when MessageType matches its kind, so exactly one shows for the three known types and none
 * for any other value. Everything is fixed at construction and raises no change notifications.
 */
using System.Windows;
using GalaSoft.MvvmLight;
using Garvovex.Installer.Utility.Prerequisite;

namespace Garvovex.Installer.UI.ViewModels
{
    public class PrerequisiteItemViewModel : ViewModelBase
    {
        public Visibility InformationIconVisibility { get; set; }
        public Visibility ErrorIconVisibility { get; set; }
        public Visibility WarningIconVisibility { get; set; }
        public string Message { get; set; }

        public PrerequisiteItemViewModel(ValidationMessageEntity validationMessageEntity)
        {
            Message = validationMessageEntity.Message;
            InformationIconVisibility = validationMessageEntity.MessageType == MessageTypeEnum.Information ? Visibility.Visible : Visibility.Collapsed;
            WarningIconVisibility = validationMessageEntity.MessageType == MessageTypeEnum.Warning ? Visibility.Visible : Visibility.Collapsed;
            ErrorIconVisibility = validationMessageEntity.MessageType == MessageTypeEnum.Error ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
