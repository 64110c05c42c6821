-- The tables that HelperBD reads, one per list.
CREATE TABLE IF NOT EXISTS Estado (
    ID INT PRIMARY KEY,
    Nombre VARCHAR(100) NOT NULL,
    CodigoAfip VARCHAR(20) NOT NULL
);
CREATE TABLE IF NOT EXISTS TipoDescuento (
    ID INT PRIMARY KEY,
    Descripcion VARCHAR(100) NOT NULL,
    Grabado BOOLEAN NOT NULL
);
CREATE TABLE IF NOT EXISTS Administracion (
    ID INT PRIMARY KEY,
    Descripcion VARCHAR(100) NOT NULL,
    IdTipoDescuento INT NOT NULL,
    FOREIGN KEY (IdTipoDescuento) REFERENCES TipoDescuento (ID)
);
CREATE TABLE IF NOT EXISTS Reloj (
    ID INT PRIMARY KEY,
    Nombre VARCHAR(100) NOT NULL,
    CredencialFormulario BOOLEAN NOT NULL,
    Acceso BOOLEAN NOT NULL,
    FechaBajaReloj DATE NULL
);
CREATE TABLE IF NOT EXISTS CargoFuncionario (
    id INT PRIMARY KEY,
    descripcion VARCHAR(100) NOT NULL
);
CREATE TABLE IF NOT EXISTS Seccion (
    id INT PRIMARY KEY,
    descripcion VARCHAR(100) NOT NULL
);
CREATE TABLE IF NOT EXISTS EstadoCivil (
    id INT PRIMARY KEY,
    valor DECIMAL(10, 2) NOT NULL
);
CREATE TABLE IF NOT EXISTS TipoRemuneracion (
    id INT PRIMARY KEY,
    valor DECIMAL(10, 2) NOT NULL
);
