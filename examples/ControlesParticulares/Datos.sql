-- Rows for the example to show, in place of any others; loaded by
-- bash scripts/preparar.sh examples/ControlesParticulares/Datos.sql
DELETE FROM Administracion;
DELETE FROM TipoDescuento;
DELETE FROM Estado;
DELETE FROM Reloj;
INSERT INTO Reloj VALUES (1, 'Entrada principal', FALSE, TRUE, NULL), (2, 'Deposito', FALSE, TRUE, NULL),
    (3, 'Formulario de horarios', TRUE, FALSE, NULL);
INSERT INTO Estado VALUES (1, 'Activo', '01'), (2, 'Licencia', '05'), (3, 'Baja', '02');
INSERT INTO TipoDescuento VALUES (1, 'Llegadas tarde', TRUE), (2, 'Faltas', TRUE), (3, 'Horas extra', FALSE);
INSERT INTO Administracion VALUES (1, 'Casa central', 1), (2, 'Sucursal norte', 2);
