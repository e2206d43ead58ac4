/*
 * Wraps a NumericUpDown so that two mode properties decide when the mouse wheel changes the value
 * and when the up/down buttons show. The wheel mode is checked each time the wheel turns. The
 * button mode is applied by AtualizaBotoes, which runs when the mode is set and on every focus
 * gain, focus loss, mouse enter and mouse leave. Both modes read the same hover flag, which only
 * the mouse enter and leave overrides keep up to date.
 */
using System;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// Campo numérico que seleciona o texto ao receber o foco, só aceita a roda do mouse quando o
    /// modo permite e mostra os botões de subir/descer conforme o modo escolhido.
    /// </summary>
    public class NumericUpDownEx : NumericUpDown
    {
        /// <summary>Quando a roda do mouse altera o valor.</summary>
        public enum InterceptMouseWheelMode
        {
            Always,
            Never,
            WhenFocused,
            /// <summary>
            /// Handled the same as WhenMouseIsOver: both accept the wheel only while the hover flag
            /// is set.
            /// </summary>
            WhenMouseOver,
            WhenMouseIsOver
        }

        /// <summary>Quando os botões de subir/descer aparecem.</summary>
        public enum ShowUpDownButtonsMode
        {
            Always,
            Never,
            /// <summary>
            /// AtualizaBotoes has no case for this value, so it falls to the default and keeps the
            /// buttons visible, as Always does.
            /// </summary>
            Show,
            No,
            /// <summary>
            /// Shows the buttons only while the field lacks focus, the reverse of WhenFocused.
            /// </summary>
            Idle,
            DeactivateUpDownButtons,
            WhenFocused,
            WhenMouseOver,
            OnMouseOver
        }

        /// <summary>
        /// Starts at Always, so the buttons are visible until another mode is set.
        /// </summary>
        private ShowUpDownButtonsMode _showUpDownButtons = ShowUpDownButtonsMode.Always;
        /// <summary>
        /// Set true on mouse enter and false on mouse leave; read by both OnMouseWheel and
        /// AtualizaBotoes.
        /// </summary>
        private bool _mouseSobre;

        /// <summary>Seleciona todo o texto ao entrar no campo.</summary>
        public bool AutoSelect { get; set; }

        /// <summary>
        /// The default enum value is Always, so an unset property lets the wheel change the value
        /// as a plain NumericUpDown would.
        /// </summary>
        public InterceptMouseWheelMode InterceptMouseWheel { get; set; }

        public ShowUpDownButtonsMode ShowUpDownButtons
        {
            get { return _showUpDownButtons; }
            set
            {
                _showUpDownButtons = value;
                // Applies the new mode at once instead of waiting for the next focus or mouse
                // event.
                AtualizaBotoes();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (AutoSelect)
                Select(0, Text.Length);
            // Runs after base, where Focused already reads true, so WhenFocused shows the buttons
            // and Idle hides them.
            AtualizaBotoes();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            AtualizaBotoes();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // The flag is set before AtualizaBotoes so the recomputation sees the mouse as over
            // the control.
            _mouseSobre = true;
            base.OnMouseEnter(e);
            AtualizaBotoes();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _mouseSobre = false;
            base.OnMouseLeave(e);
            AtualizaBotoes();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            bool aceita;
            switch (InterceptMouseWheel)
            {
                case InterceptMouseWheelMode.Never:
                    aceita = false;
                    break;
                case InterceptMouseWheelMode.WhenFocused:
                    aceita = Focused;
                    break;
                case InterceptMouseWheelMode.WhenMouseOver:
                case InterceptMouseWheelMode.WhenMouseIsOver:
                    aceita = _mouseSobre;
                    break;
                default:
                    aceita = true;
                    break;
            }
            // When the wheel is refused, base is skipped so the value stays unchanged, and the
            // event is marked handled so nothing else processes it.
            if (aceita)
                base.OnMouseWheel(e);
            else if (e is HandledMouseEventArgs tratado)
                tratado.Handled = true;
        }

        private void AtualizaBotoes()
        {
            // Guards the Controls[0] access below against an index error when there are no child
            // controls.
            if (Controls.Count == 0)
                return;
            bool visivel;
            switch (_showUpDownButtons)
            {
                case ShowUpDownButtonsMode.Never:
                case ShowUpDownButtonsMode.No:
                case ShowUpDownButtonsMode.DeactivateUpDownButtons:
                    visivel = false;
                    break;
                case ShowUpDownButtonsMode.WhenFocused:
                    visivel = Focused;
                    break;
                case ShowUpDownButtonsMode.WhenMouseOver:
                case ShowUpDownButtonsMode.OnMouseOver:
                    visivel = _mouseSobre;
                    break;
                case ShowUpDownButtonsMode.Idle:
                    visivel = !Focused;
                    break;
                default:
                    visivel = true;
                    break;
            }
            // The first child control is the one hidden or shown; the code treats it as the
            // up/down buttons.
            Controls[0].Visible = visivel;
        }
    }
}
