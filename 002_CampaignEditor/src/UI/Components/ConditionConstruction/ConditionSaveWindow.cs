/*
 * A dialog that asks for a name under which to save a search condition, completes the name from
 * existing saved names, and warns when a name will be overwritten. The constructor sets
 * SaveCommand and CancelCommand to close the window with a DialogResult. On Loaded it hooks the
 * text box named PART_SaveTextBox. As the user types, the shortest saved name that starts with the
 * typed text becomes the hit. The rest of that name is drawn as a ghost by a VisualBrush
 * background made from two off-screen text boxes, and Tab or Return accepts it. Saving is allowed
 * for non-blank text only when new names may be created or the text equals an existing name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// 検索条件保存ウィンドウ
    /// </summary>
    internal class ConditionSaveWindow : Window
    {
        /// <summary>
        /// Its foreground is null, so the typed text is invisible and only takes up width. This
        /// pushes _hitTextBox to just after the typed characters inside the brush.
        /// </summary>
        private readonly TextBox _hiddenTextBox = new TextBox
        {       //背景表示用
            Foreground = null,
            BorderBrush = null,
            BorderThickness = new Thickness(1, 1, 0, 1), //TextBoxとBorderThicknessの値を揃える
            Padding = new Thickness(1, 1, -3, 1)         //TextBox上下と位置合わせ,CaretIndex=0固定で-3によるすれ違いなし
        };

        /// <summary>
        /// This box shows the untyped remainder of the hit in grey on a light blue background,
        /// placed directly after the typed text.
        /// </summary>
        private readonly TextBox _hitTextBox = new TextBox
        {       //背景表示用
            Background = new SolidColorBrush(Color.FromRgb(173, 214, 255)),
            Foreground = new SolidColorBrush(Colors.DimGray),
            BorderBrush = null,
            BorderThickness = new Thickness(0, 3, 0, 3), //既存アイテムとの視認性のためFontSizeUpさせているのでBorderThicknessで拡縮
            Padding = new Thickness(-3, -1, -3, -1)      //TextBox上下と位置合わせ,CaretIndex=0固定で-3によるすれ違いなし
        };

        /// <summary>
        /// Both fields are built together by SetUpVisualBrush the first time a ghost is needed, and
        /// they stay null until then.
        /// </summary>
        private StackPanel _backgroundStackPanel;
        private VisualBrush _visualBrush;
        /// <summary>
        /// 検索条件保存ウィンドウViewModelの参照
        /// </summary>
        private ConditionSaveWindowViewModel _viewModel;
        /// <summary>
        /// This caches the template part once it is found by SaveTextBox.
        /// </summary>
        private TextBox _saveTextBox;

        static ConditionSaveWindow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(ConditionSaveWindow),
                new FrameworkPropertyMetadata(typeof(ConditionSaveWindow)));
        }

        public ConditionSaveWindow(IEnumerable<string> savedTexts, bool canCreateSaveNode)
        {
            // Saving sets DialogResult to true and closes the window; the caller then reads
            // SaveText.
            ViewModel.SaveCommand = new RelayCommand(
                () =>
                {
                    DialogResult = true;
                    Close();
                },() =>
                {
                    // The CanExecute check: blank text never saves. When new names may not be
                    // created, the text must exactly equal one of savedTexts, which means only an
                    // overwrite is allowed.
                    if (string.IsNullOrWhiteSpace(ViewModel.SaveText))
                    {
                        return false;
                    }

                    return canCreateSaveNode || savedTexts.Any(x => x == ViewModel.SaveText);
                });

            // Cancelling empties SaveText, so a cancelled dialog reports an empty name.
            ViewModel.CancelCommand = new RelayCommand(() =>
            {
                ViewModel.SaveText = string.Empty;
                DialogResult = false;
                Close();
            });

            Loaded += (sender, eventArgs) =>
            {
                // If the template part is not found, none of the completion handlers are attached.
                if (SaveTextBox == null)
                {
                    return;
                }
                SaveTextBox.Focus();

                // hitText is shared by every handler below and holds the current completion
                // candidate. TextChanged makes it null when no saved name matches and the typed
                // text itself when that text is blank.
                var hitText = string.Empty;

                SaveTextBox.KeyDown += (s, e) =>
                {
                    // With no hit, keys keep their normal behaviour.
                    if (string.IsNullOrEmpty(hitText))
                    {
                        return;
                    }
                    // Tab or Return fills in the hit only while the text differs from it. The
                    // handler then moves the caret to the end and marks the key handled.
                    if (ViewModel.SaveText != hitText)
                    {
                        if (Key.Tab == e.Key ||
                            Key.Return == e.Key)   //Returnで保存ウィンドウが消えない対応も兼ねて
                        {
                            ViewModel.SaveText = hitText;
                            SaveTextBox.CaretIndex = hitText.Length;
                            e.Handled = true;
                        }
                    }
                };

                // The original background is kept so it can be restored whenever no ghost should
                // be drawn.
                var defaultBrush = SaveTextBox.Background;
                // Sorting by length makes FirstOrDefault below return the shortest matching name.
                // Example: with "abcde" and "ab" saved, typing "a" gives "ab".
                var savedNames = savedTexts.OrderBy(x => x.Length).ToArray();
                // When new names cannot be created, the default notice explains that.
                var defaultNotifyMessage = canCreateSaveNode ? string.Empty : Message.Content_Label_SearchSaveNodeCanNotCreateMessage;

                SaveTextBox.LostFocus += (o, args) =>
                {
                    // Losing focus writes a non-blank hit into the box, which also raises
                    // TextChanged.
                    if (!string.IsNullOrWhiteSpace(hitText))
                    {
                        SaveTextBox.Text = hitText;
                    }
                };

                SaveTextBox.PreviewKeyDown += (o, args) =>
                {
                    // This runs before Delete makes its own edit. The current text becomes the
                    // hit, which removes the ghost and makes Tab and Return do nothing. If the key
                    // then changes the text, TextChanged works out the hit again.
                    if (Key.Delete != args.Key)
                    {
                        return;
                    }
                    hitText = SaveTextBox.Text;
                    SaveTextBox.Background = defaultBrush;
                    // The overwrite notice appears only when the hit is itself a saved name.
                    ViewModel.NotifyMessage = savedNames.Contains(hitText)
                        ? string.Format(Message.Content_Label_SearchSaveNodeOverWriteMessage, GetMessageText(hitText))
                        : defaultNotifyMessage;
                };

                SaveTextBox.TextChanged += (s, e) =>
                {
                    // Blank text becomes its own hit. Otherwise the hit is the first, and so
                    // shortest, saved name starting with the text, or null if none matches.
                    hitText = string.IsNullOrWhiteSpace(SaveTextBox.Text)
                        ? SaveTextBox.Text
                        : savedNames.FirstOrDefault(x => x.StartsWith(SaveTextBox.Text));
                    // The ghost is drawn only when a hit exists and differs from the typed text;
                    // an exact match shows the plain background.
                    SaveTextBox.Background = !string.IsNullOrEmpty(hitText) && SaveTextBox.Text != hitText
                        ? GetComplementTextBackgroundBrush(hitText)
                        : defaultBrush;
                    // A null or partial hit that is not itself a saved name falls back to the
                    // default notice.
                    ViewModel.NotifyMessage = savedNames.Contains(hitText)
                        ? string.Format(Message.Content_Label_SearchSaveNodeOverWriteMessage, GetMessageText(hitText))
                        : defaultNotifyMessage;
                };
            };
        }

        /// <summary>
        /// 通知メッセージテキスト取得
        /// </summary>
        /// <param name="hitText">候補文字列</param>
        /// <returns>実際のメッセージ表示テキスト</returns>
        private string GetMessageText(string hitText)
        {
            // Names longer than DisplaySaveTextMaxLength are cut to that many characters and
            // followed by the ellipsis text. A null hit makes the comparison false and is returned
            // as null.
            if (hitText?.Length > Common.Constants.DisplaySaveTextMaxLength)       //メッセージ長制限
            {
                return hitText.Substring(0, Common.Constants.DisplaySaveTextMaxLength) + Common.Constants.EllipsisForText;
            }
            return hitText;
        }

        /// <summary>
        /// TextBox背景を作成し保存テキストの背景位置を調整する
        /// </summary>
        private void SetUpVisualBrush()
        {
            // The two boxes sit side by side, so the hit's tail starts where the typed text ends.
            _backgroundStackPanel = new StackPanel { Orientation = Orientation.Horizontal };
            _backgroundStackPanel.Children.Add(_hiddenTextBox);
            _backgroundStackPanel.Children.Add(_hitTextBox);

            // With no stretching or tiling and a top-left alignment, the ghost stays at its
            // natural size lined up with the real text.
            _visualBrush = new VisualBrush(_backgroundStackPanel)
            {
                Stretch = Stretch.None,
                TileMode = TileMode.None,
                AlignmentX = AlignmentX.Left,
                AlignmentY = AlignmentY.Top
            };
        }

        /// <summary>
        /// 保存テキスト補完ブラシを作成する
        /// </summary>
        private Brush GetComplementTextBackgroundBrush(string text)
        {
            // The brush parts are created only once, on the first call.
            if (_backgroundStackPanel == null)
            {
                SetUpVisualBrush();
            }

            // This is only called when the hit starts with the typed text and is longer than it,
            // so Substring returns the untyped tail. Example: typed "cam" with hit "campaign"
            // draws "paign" after the invisible "cam".
            _hiddenTextBox.Text = SaveTextBox.Text;
            _hitTextBox.Text = text.Substring(SaveTextBox.Text.Length);

            // The same brush instance is returned every time; its contents update because its two
            // text boxes were changed above.
            return _visualBrush;
        }

        /// <summary>
        /// 検索条件保存ウィンドウViewModelの参照
        /// </summary>
        public ConditionSaveWindowViewModel ViewModel => _viewModel ?? (_viewModel = new ConditionSaveWindowViewModel());

        /// <summary>
        /// ユーザーが入力した保存テキスト
        /// </summary>
        public string SaveText => ViewModel.SaveText;

        /// <summary>
        /// 保存テキスト入力用テキストボックス
        /// </summary>
        public TextBox SaveTextBox => _saveTextBox 
            ?? (_saveTextBox = this.GetFirstDescendantControl<TextBox>("PART_SaveTextBox"));
    }
}
