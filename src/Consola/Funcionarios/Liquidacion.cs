/*
 * Declares a settlement screen that derives from Plantilla and keeps its line and oval shapes,
 * numeric and upper-case input controls and labels as private fields. The constructor, load
 * handler, Dispose override and InitializeComponent all have empty bodies. As a result, no field
 * here is ever assigned, and this class creates or adds no control to the form.
 */
using Consola.Controles;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Consola.Funcionarios
{
	public class Liquidacion : Plantilla
	{
		private IContainer components;
		/// <summary>
		/// Power Packs line and oval shapes are not controls themselves; a ShapeContainer is the
		/// control that hosts and draws them on a form.
		/// </summary>
		private ShapeContainer shapeContainer1;
		private LineShape lineShape1;
		private LineShape lineShape2;
		private LineShape lineShape3;
		private LineShape lineShape4;
		private OvalShape ovalShape1;
		private OvalShape ovalShape2;
		private OvalShape ovalShape3;
		private OvalShape ovalShape4;
		private OvalShape ovalShape5;
		private ControlSoloNumeros controlSoloNumeros1;
		private OvalShape ovalShape6;
		private OvalShape ovalShape7;
		private OvalShape ovalShape8;
		private OvalShape ovalShape9;
		private OvalShape ovalShape10;
		private LineShape lineShape5;
		private LineShape lineShape6;
		private LineShape lineShape7;
		private LineShape lineShape8;
		private OvalShape ovalShape11;
		private ControlSoloNumeros controlSoloNumeros2;
		private ControlSoloNumeros controlSoloNumeros3;
		private ControlSoloNumeros controlSoloNumeros4;
		private Label label1;
		private Label label2;
		private ControlSoloNumeros controlSoloNumeros5;
		private ControlSoloNumeros controlSoloNumeros6;
		private ControlSoloNumeros controlSoloNumeros7;
		private ControlSoloNumeros controlSoloNumeros8;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private CrtTodoMayusculas crtTodoMayusculas1;
		private CrtTodoMayusculas crtTodoMayusculas2;
		private CrtTodoMayusculas crtTodoMayusculas3;
		private CrtTodoMayusculas crtTodoMayusculas4;
		private Label label8;
		private Label label9;
		private Label label10;
		private CrtTodoMayusculas crtTodoMayusculas5;
		private CrtTodoMayusculas crtTodoMayusculas6;
		private CrtTodoMayusculas crtTodoMayusculas7;
		private CrtTodoMayusculas crtTodoMayusculas8;
		private Label label11;
		private Label label12;
		private ControlSoloNumeros controlSoloNumeros9;

		/// <summary>
		/// NoInlining keeps the JIT from inlining this constructor; the implicit base call still
		/// runs Plantilla's constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public Liquidacion()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void _Load(object e, EventArgs hc)
		{
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
        {
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}
    }
}
