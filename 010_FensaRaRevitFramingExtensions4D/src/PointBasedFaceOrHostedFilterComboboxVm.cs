/*
 * View model for a combo box that picks how elements are filtered: all of them, only face-based
 * ones, or only hosted ones. It offers three fixed entries. It reads and writes the chosen value
 * directly on a FilterElementsConfiguration, so the selection is stored in that model and not in
 * this object. Visibility is set from outside and can be overridden by the user's proficiency
 * level.
 */
using System.Data;
using System.Windows;
using System.Collections.ObjectModel;
using System.Resources;
using FensaRa.CommonControls.UI;
using FensaRa.Common.Model;
using FensaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using DisplayModelControls = FensaRa.CommonControls.UI.DisplayModel;
using RuleAttribs = FensaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace FensaRa.Revit.FramingExtensions4D
{
    public class PointBasedFaceOrHostedFilterComboboxVm : DisplayModelControls.ComboBoxVm<RuleAttribs.PointFaceOrHostBasedFilter>
    {
        private readonly FilterElementsConfiguration _model;

        public Visibility IsVisible
        {
            get
            {
                // A Stranger proficiency hides the box no matter what SetVisibility stored. The
                // stored value is kept, so it applies again once the proficiency level differs.
                if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Stranger)
                {
                    return Visibility.Collapsed;
                }

                return _isVisible;
            }

            private set => SetProperty(ref _isVisible, value);
        }

        /// <summary>
        /// Starts as Collapsed, so the box stays hidden until SetVisibility passes Visible.
        /// </summary>
        private Visibility _isVisible = Visibility.Collapsed;

        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;

            Init();
        }

        /// <summary>
        /// Builds a fresh configuration that only this instance holds, so selections made here
        /// reach no other model.
        /// </summary>
        public PointBasedFaceOrHostedFilterComboboxVm() : this(new FilterElementsConfiguration())
        {
        }

        private void Init()
        {
            // Each key is the enum member's name and each caption comes from localization. None
            // carries the "all" caption.
            AvailableItems = new ObservableCollection<DisplayModel<RuleAttribs.PointFaceOrHostBasedFilter>>
            {
                new(RuleAttribs.PointFaceOrHostBasedFilter.None.ToString(), Ac.Mui.Localization.GetString("globalCaptionAll"), 
                    RuleAttribs.PointFaceOrHostBasedFilter.None),
                new(RuleAttribs.PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"), 
                    RuleAttribs.PointFaceOrHostBasedFilter.OnlyFaceBased),
                new(RuleAttribs.PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"), 
                    RuleAttribs.PointFaceOrHostBasedFilter.OnlyHosted)
            };
        }

        public override RuleAttribs.PointFaceOrHostBasedFilter CurrentItem
        {
            // Has no backing field, so a read always returns what the model currently holds,
            // including changes made to the configuration elsewhere. The setter writes into the
            // model first and then raises the change notification.
            get => _model.FaceOrHostBasedFilter;

            set
            {
                _model.FaceOrHostBasedFilter = value;
                OnPropertyChanged(nameof(CurrentItem));
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            IsVisible = visibility;
        }
    }
}
