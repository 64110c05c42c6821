/*
 * Declares a settlement screen that derives from Plantilla and keeps its line and oval shapes,
 * numeric and upper-case input controls and labels as private fields. The constructor runs
 * InitializeComponent, which creates and places every field, adds the controls to the form and the
 * shapes to shapeContainer1, and hooks Load to the load handler, whose body is empty.
 */
using Consola.Controles;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.ComponentModel;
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

        public Liquidacion()
        {
			InitializeComponent();
        }
		private void Liquidacion_Load(object sender, EventArgs e)
		{
		}
		protected override void Dispose(bool disposing)
        {
			base.Dispose(disposing);
        }
		private void InitializeComponent()
		{
			this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.lineShape2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.lineShape3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.lineShape4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.ovalShape1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ovalShape2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ovalShape3 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ovalShape4 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ovalShape5 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.controlSoloNumeros1 = new Consola.Controles.ControlSoloNumeros();
			this.ovalShape6 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ovalShape7 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ovalShape8 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ovalShape9 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ovalShape10 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.lineShape5 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.lineShape6 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.lineShape7 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.lineShape8 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.ovalShape11 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.controlSoloNumeros2 = new Consola.Controles.ControlSoloNumeros();
			this.controlSoloNumeros3 = new Consola.Controles.ControlSoloNumeros();
			this.controlSoloNumeros4 = new Consola.Controles.ControlSoloNumeros();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.controlSoloNumeros5 = new Consola.Controles.ControlSoloNumeros();
			this.controlSoloNumeros6 = new Consola.Controles.ControlSoloNumeros();
			this.controlSoloNumeros7 = new Consola.Controles.ControlSoloNumeros();
			this.controlSoloNumeros8 = new Consola.Controles.ControlSoloNumeros();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.crtTodoMayusculas1 = new Consola.Controles.CrtTodoMayusculas();
			this.crtTodoMayusculas2 = new Consola.Controles.CrtTodoMayusculas();
			this.crtTodoMayusculas3 = new Consola.Controles.CrtTodoMayusculas();
			this.crtTodoMayusculas4 = new Consola.Controles.CrtTodoMayusculas();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.crtTodoMayusculas5 = new Consola.Controles.CrtTodoMayusculas();
			this.crtTodoMayusculas6 = new Consola.Controles.CrtTodoMayusculas();
			this.crtTodoMayusculas7 = new Consola.Controles.CrtTodoMayusculas();
			this.crtTodoMayusculas8 = new Consola.Controles.CrtTodoMayusculas();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.controlSoloNumeros9 = new Consola.Controles.ControlSoloNumeros();
			this.SuspendLayout();
			// 
			// shapeContainer1
			// 
			this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.ovalShape11,
			this.lineShape8,
			this.lineShape7,
			this.lineShape6,
			this.lineShape5,
			this.ovalShape10,
			this.ovalShape9,
			this.ovalShape8,
			this.ovalShape7,
			this.ovalShape6,
			this.ovalShape5,
			this.ovalShape4,
			this.ovalShape3,
			this.ovalShape2,
			this.ovalShape1,
			this.lineShape4,
			this.lineShape3,
			this.lineShape2,
			this.lineShape1});
			this.shapeContainer1.Size = new System.Drawing.Size(600, 470);
			this.shapeContainer1.TabIndex = 0;
			this.shapeContainer1.TabStop = false;
			// 
			// lineShape1
			// 
			this.lineShape1.Name = "lineShape1";
			this.lineShape1.X1 = 10;
			this.lineShape1.X2 = 590;
			this.lineShape1.Y1 = 300;
			this.lineShape1.Y2 = 300;
			// 
			// lineShape2
			// 
			this.lineShape2.Name = "lineShape2";
			this.lineShape2.X1 = 10;
			this.lineShape2.X2 = 590;
			this.lineShape2.Y1 = 360;
			this.lineShape2.Y2 = 360;
			// 
			// lineShape3
			// 
			this.lineShape3.Name = "lineShape3";
			this.lineShape3.X1 = 10;
			this.lineShape3.X2 = 10;
			this.lineShape3.Y1 = 300;
			this.lineShape3.Y2 = 360;
			// 
			// lineShape4
			// 
			this.lineShape4.Name = "lineShape4";
			this.lineShape4.X1 = 590;
			this.lineShape4.X2 = 590;
			this.lineShape4.Y1 = 300;
			this.lineShape4.Y2 = 360;
			// 
			// ovalShape1
			// 
			this.ovalShape1.Location = new System.Drawing.Point(22, 310);
			this.ovalShape1.Name = "ovalShape1";
			this.ovalShape1.Size = new System.Drawing.Size(40, 40);
			// 
			// ovalShape2
			// 
			this.ovalShape2.Location = new System.Drawing.Point(74, 310);
			this.ovalShape2.Name = "ovalShape2";
			this.ovalShape2.Size = new System.Drawing.Size(40, 40);
			// 
			// ovalShape3
			// 
			this.ovalShape3.Location = new System.Drawing.Point(126, 310);
			this.ovalShape3.Name = "ovalShape3";
			this.ovalShape3.Size = new System.Drawing.Size(40, 40);
			// 
			// ovalShape4
			// 
			this.ovalShape4.Location = new System.Drawing.Point(178, 310);
			this.ovalShape4.Name = "ovalShape4";
			this.ovalShape4.Size = new System.Drawing.Size(40, 40);
			// 
			// ovalShape5
			// 
			this.ovalShape5.Location = new System.Drawing.Point(230, 310);
			this.ovalShape5.Name = "ovalShape5";
			this.ovalShape5.Size = new System.Drawing.Size(40, 40);
			// 
			// controlSoloNumeros1
			// 
			this.controlSoloNumeros1.Location = new System.Drawing.Point(100, 20);
			this.controlSoloNumeros1.Name = "controlSoloNumeros1";
			this.controlSoloNumeros1.Size = new System.Drawing.Size(120, 20);
			this.controlSoloNumeros1.TabIndex = 1;
			// 
			// ovalShape6
			// 
			this.ovalShape6.Location = new System.Drawing.Point(282, 310);
			this.ovalShape6.Name = "ovalShape6";
			this.ovalShape6.Size = new System.Drawing.Size(40, 40);
			// 
			// ovalShape7
			// 
			this.ovalShape7.Location = new System.Drawing.Point(334, 310);
			this.ovalShape7.Name = "ovalShape7";
			this.ovalShape7.Size = new System.Drawing.Size(40, 40);
			// 
			// ovalShape8
			// 
			this.ovalShape8.Location = new System.Drawing.Point(386, 310);
			this.ovalShape8.Name = "ovalShape8";
			this.ovalShape8.Size = new System.Drawing.Size(40, 40);
			// 
			// ovalShape9
			// 
			this.ovalShape9.Location = new System.Drawing.Point(438, 310);
			this.ovalShape9.Name = "ovalShape9";
			this.ovalShape9.Size = new System.Drawing.Size(40, 40);
			// 
			// ovalShape10
			// 
			this.ovalShape10.Location = new System.Drawing.Point(490, 310);
			this.ovalShape10.Name = "ovalShape10";
			this.ovalShape10.Size = new System.Drawing.Size(40, 40);
			// 
			// lineShape5
			// 
			this.lineShape5.Name = "lineShape5";
			this.lineShape5.X1 = 10;
			this.lineShape5.X2 = 590;
			this.lineShape5.Y1 = 380;
			this.lineShape5.Y2 = 380;
			// 
			// lineShape6
			// 
			this.lineShape6.Name = "lineShape6";
			this.lineShape6.X1 = 10;
			this.lineShape6.X2 = 590;
			this.lineShape6.Y1 = 400;
			this.lineShape6.Y2 = 400;
			// 
			// lineShape7
			// 
			this.lineShape7.Name = "lineShape7";
			this.lineShape7.X1 = 10;
			this.lineShape7.X2 = 590;
			this.lineShape7.Y1 = 420;
			this.lineShape7.Y2 = 420;
			// 
			// lineShape8
			// 
			this.lineShape8.Name = "lineShape8";
			this.lineShape8.X1 = 10;
			this.lineShape8.X2 = 590;
			this.lineShape8.Y1 = 440;
			this.lineShape8.Y2 = 440;
			// 
			// ovalShape11
			// 
			this.ovalShape11.Location = new System.Drawing.Point(542, 310);
			this.ovalShape11.Name = "ovalShape11";
			this.ovalShape11.Size = new System.Drawing.Size(40, 40);
			// 
			// controlSoloNumeros2
			// 
			this.controlSoloNumeros2.Location = new System.Drawing.Point(100, 50);
			this.controlSoloNumeros2.Name = "controlSoloNumeros2";
			this.controlSoloNumeros2.Size = new System.Drawing.Size(120, 20);
			this.controlSoloNumeros2.TabIndex = 2;
			// 
			// controlSoloNumeros3
			// 
			this.controlSoloNumeros3.Location = new System.Drawing.Point(100, 80);
			this.controlSoloNumeros3.Name = "controlSoloNumeros3";
			this.controlSoloNumeros3.Size = new System.Drawing.Size(120, 20);
			this.controlSoloNumeros3.TabIndex = 3;
			// 
			// controlSoloNumeros4
			// 
			this.controlSoloNumeros4.Location = new System.Drawing.Point(100, 110);
			this.controlSoloNumeros4.Name = "controlSoloNumeros4";
			this.controlSoloNumeros4.Size = new System.Drawing.Size(120, 20);
			this.controlSoloNumeros4.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "label1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "label2";
			// 
			// controlSoloNumeros5
			// 
			this.controlSoloNumeros5.Location = new System.Drawing.Point(100, 140);
			this.controlSoloNumeros5.Name = "controlSoloNumeros5";
			this.controlSoloNumeros5.Size = new System.Drawing.Size(120, 20);
			this.controlSoloNumeros5.TabIndex = 7;
			// 
			// controlSoloNumeros6
			// 
			this.controlSoloNumeros6.Location = new System.Drawing.Point(100, 170);
			this.controlSoloNumeros6.Name = "controlSoloNumeros6";
			this.controlSoloNumeros6.Size = new System.Drawing.Size(120, 20);
			this.controlSoloNumeros6.TabIndex = 8;
			// 
			// controlSoloNumeros7
			// 
			this.controlSoloNumeros7.Location = new System.Drawing.Point(100, 200);
			this.controlSoloNumeros7.Name = "controlSoloNumeros7";
			this.controlSoloNumeros7.Size = new System.Drawing.Size(120, 20);
			this.controlSoloNumeros7.TabIndex = 9;
			// 
			// controlSoloNumeros8
			// 
			this.controlSoloNumeros8.Location = new System.Drawing.Point(100, 230);
			this.controlSoloNumeros8.Name = "controlSoloNumeros8";
			this.controlSoloNumeros8.Size = new System.Drawing.Size(120, 20);
			this.controlSoloNumeros8.TabIndex = 10;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 83);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "label3";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(20, 113);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "label4";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(20, 143);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(35, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "label5";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(20, 173);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "label6";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(20, 203);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(35, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "label7";
			// 
			// crtTodoMayusculas1
			// 
			this.crtTodoMayusculas1.Location = new System.Drawing.Point(330, 20);
			this.crtTodoMayusculas1.Name = "crtTodoMayusculas1";
			this.crtTodoMayusculas1.Size = new System.Drawing.Size(200, 20);
			this.crtTodoMayusculas1.TabIndex = 16;
			// 
			// crtTodoMayusculas2
			// 
			this.crtTodoMayusculas2.Location = new System.Drawing.Point(330, 50);
			this.crtTodoMayusculas2.Name = "crtTodoMayusculas2";
			this.crtTodoMayusculas2.Size = new System.Drawing.Size(200, 20);
			this.crtTodoMayusculas2.TabIndex = 17;
			// 
			// crtTodoMayusculas3
			// 
			this.crtTodoMayusculas3.Location = new System.Drawing.Point(330, 80);
			this.crtTodoMayusculas3.Name = "crtTodoMayusculas3";
			this.crtTodoMayusculas3.Size = new System.Drawing.Size(200, 20);
			this.crtTodoMayusculas3.TabIndex = 18;
			// 
			// crtTodoMayusculas4
			// 
			this.crtTodoMayusculas4.Location = new System.Drawing.Point(330, 110);
			this.crtTodoMayusculas4.Name = "crtTodoMayusculas4";
			this.crtTodoMayusculas4.Size = new System.Drawing.Size(200, 20);
			this.crtTodoMayusculas4.TabIndex = 19;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(20, 233);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(35, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = "label8";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(20, 263);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(35, 13);
			this.label9.TabIndex = 21;
			this.label9.Text = "label9";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(260, 23);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(41, 13);
			this.label10.TabIndex = 22;
			this.label10.Text = "label10";
			// 
			// crtTodoMayusculas5
			// 
			this.crtTodoMayusculas5.Location = new System.Drawing.Point(330, 140);
			this.crtTodoMayusculas5.Name = "crtTodoMayusculas5";
			this.crtTodoMayusculas5.Size = new System.Drawing.Size(200, 20);
			this.crtTodoMayusculas5.TabIndex = 23;
			// 
			// crtTodoMayusculas6
			// 
			this.crtTodoMayusculas6.Location = new System.Drawing.Point(330, 170);
			this.crtTodoMayusculas6.Name = "crtTodoMayusculas6";
			this.crtTodoMayusculas6.Size = new System.Drawing.Size(200, 20);
			this.crtTodoMayusculas6.TabIndex = 24;
			// 
			// crtTodoMayusculas7
			// 
			this.crtTodoMayusculas7.Location = new System.Drawing.Point(330, 200);
			this.crtTodoMayusculas7.Name = "crtTodoMayusculas7";
			this.crtTodoMayusculas7.Size = new System.Drawing.Size(200, 20);
			this.crtTodoMayusculas7.TabIndex = 25;
			// 
			// crtTodoMayusculas8
			// 
			this.crtTodoMayusculas8.Location = new System.Drawing.Point(330, 230);
			this.crtTodoMayusculas8.Name = "crtTodoMayusculas8";
			this.crtTodoMayusculas8.Size = new System.Drawing.Size(200, 20);
			this.crtTodoMayusculas8.TabIndex = 26;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(260, 53);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(41, 13);
			this.label11.TabIndex = 27;
			this.label11.Text = "label11";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(260, 83);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(41, 13);
			this.label12.TabIndex = 28;
			this.label12.Text = "label12";
			// 
			// controlSoloNumeros9
			// 
			this.controlSoloNumeros9.Location = new System.Drawing.Point(100, 260);
			this.controlSoloNumeros9.Name = "controlSoloNumeros9";
			this.controlSoloNumeros9.Size = new System.Drawing.Size(120, 20);
			this.controlSoloNumeros9.TabIndex = 29;
			// 
			// Liquidacion
			// 
			this.ClientSize = new System.Drawing.Size(600, 470);
			this.Controls.Add(this.controlSoloNumeros9);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.crtTodoMayusculas8);
			this.Controls.Add(this.crtTodoMayusculas7);
			this.Controls.Add(this.crtTodoMayusculas6);
			this.Controls.Add(this.crtTodoMayusculas5);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.crtTodoMayusculas4);
			this.Controls.Add(this.crtTodoMayusculas3);
			this.Controls.Add(this.crtTodoMayusculas2);
			this.Controls.Add(this.crtTodoMayusculas1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.controlSoloNumeros8);
			this.Controls.Add(this.controlSoloNumeros7);
			this.Controls.Add(this.controlSoloNumeros6);
			this.Controls.Add(this.controlSoloNumeros5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.controlSoloNumeros4);
			this.Controls.Add(this.controlSoloNumeros3);
			this.Controls.Add(this.controlSoloNumeros2);
			this.Controls.Add(this.controlSoloNumeros1);
			this.Controls.Add(this.shapeContainer1);
			this.Name = "Liquidacion";
			this.Text = "Liquidacion";
			this.Load += new System.EventHandler(this.Liquidacion_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
