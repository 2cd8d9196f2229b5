/*
 * Attaches validation rules to FlatTextBox controls and draws an error message under each invalid
 * one. NotEmpty and ValidUrl each register a decorator and return the same FormValidation, so
 * rules chain. Each decorator revalidates its box on every text change, and Validate runs all of
 * them at once. ErrorMessageRenderer adds or removes a red label and underline in the box's
 * parent, depending on whether a label currently exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Daltalio.Office.Shared.Controls;

namespace Daltalio.Office.Shared.Util
{
    public class FormValidation
    {
        private readonly List<IValidationDecorator> decorators;

        public FormValidation()
        {
            decorators = new List<IValidationDecorator>();
        }

        public bool Validate()
        {
            // Count enumerates every decorator, so all rules run and every invalid box shows its
            // message instead of stopping at the first failure.
            var invalidCount = decorators
                .Select(d => d.Validate())
                .Where(isValid => !isValid)
                .Count();

            return invalidCount == 0;
        }

        public FormValidation NotEmpty(FlatTextBox textBox, string message = "Should not be empty")
        {
            // Whitespace-only text counts as empty.
            decorators.Add(new TextBoxValidationDecorator(textBox, (text) => !String.IsNullOrWhiteSpace(text), message));
            return this;
        }

        public FormValidation ValidUrl(FlatTextBox textBox, string message = "Should be valid URL")
        {
            decorators.Add(new TextBoxValidationDecorator(textBox, (text) => Uri.TryCreate(text, UriKind.Absolute, out var url) && (url.Scheme == Uri.UriSchemeHttp || url.Scheme == Uri.UriSchemeHttps), message));
            return this;
        }

        private interface IValidationDecorator
        {
            bool IsValid { get; }
            bool Validate();
        }

        private class TextBoxValidationDecorator : IValidationDecorator
        {
            private readonly FlatTextBox textBox;
            private readonly Func<string, bool> condition;
            private readonly ErrorMessageRenderer errorMessage;
            /// <summary>
            /// A box counts as valid when no error is displayed or the box is hidden.
            /// </summary>
            public bool IsValid => !errorMessage.IsVisible || !textBox.Visible;

            public TextBoxValidationDecorator(FlatTextBox textBox, Func<string, bool> condition, string message)
            {
                this.textBox = textBox;
                this.condition = condition;
                this.errorMessage = new ErrorMessageRenderer(textBox, message);
                // Validation also runs on every text change, so messages appear and disappear
                // while the user types, not only when Validate is called.
                textBox.TextChanged += (_, __) => Validate();
            }

            public bool Validate()
            {
                var isValid = condition(textBox.Text);
                if (isValid)
                {
                    errorMessage.Hide();
                }
                else
                {
                    // Show does nothing while a label exists, so repeated failures add no
                    // duplicate controls.
                    errorMessage.Show();
                }
                return isValid;
            }
        }

        private class ErrorMessageRenderer
        {
            private readonly Control target;
            private readonly string message;
            /// <summary>
            /// Show and Hide key on the label, which exists only while an error is displayed.
            /// </summary>
            public bool IsVisible => errorLabel != null;

            private Label errorLabel = null;
            private Panel errorBorder = null;

            public ErrorMessageRenderer(Control target, string message)
            {
                this.target = target;
                this.message = message;
            }

            public void Hide()
            {
                if (errorLabel != null)
                {
                    errorLabel.Parent.Controls.Remove(errorLabel);
                    // The label does not own the font that Show made for it.
                    errorLabel.Font.Dispose();
                    errorLabel.Dispose();
                    errorLabel = null;
                }
                if (errorBorder != null)
                {
                    errorBorder.Parent.Controls.Remove(errorBorder);
                    errorBorder.Dispose();
                    errorBorder = null;
                }
            }

            public void Show()
            {
                if (errorLabel == null)
                {
                    // The label sits 2 pixels below the box. For Left 10, Bottom 40 and Width 200,
                    // the label starts at (10, 42) and the border spans 198 pixels from x 11 at y
                    // 40.
                    errorLabel = new Label
                    {
                        Text = message,
                        Font = new Font(target.Font.FontFamily, 10f),
                        ForeColor = System.Drawing.Color.Red,
                        BackColor = System.Drawing.Color.Transparent,
                        Left = target.Left,
                        Top = target.Bottom + 2,
                        AutoSize = true,
                        Visible = true,
                    };
                    errorBorder = new Panel
                    {
                        BackColor = System.Drawing.Color.Red,
                        Visible = true,
                        Top = target.Bottom,
                        Left = target.Left + 1,
                        Width = target.Width - 2,
                        Height = 1,
                    };
                    // Both controls go into the box's parent, so the box must already be in a
                    // container; Hide removes them from that same parent.
                    target.Parent.Controls.Add(errorLabel);
                    target.Parent.Controls.Add(errorBorder);
                    target.Parent.Controls.SetChildIndex(errorLabel, 1002);
                    target.Parent.Controls.SetChildIndex(errorBorder, 1001);
                    Application.DoEvents();
                }
            }
        }
    }
}
