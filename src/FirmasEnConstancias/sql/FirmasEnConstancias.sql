-- TABLAS DE SIAE QUE USA FirmasEnConstancias.

CREATE TABLE dbo.ConstanciasSIAE (
    id_constancia INT NOT NULL PRIMARY KEY,
    descripcion VARCHAR(250) NOT NULL,
    n_firmas INT NOT NULL
);

CREATE TABLE dbo.AutoridadesCargos (
    id_autoridad_cargo INT NOT NULL PRIMARY KEY,
    nombre_autoridad_cargo VARCHAR(250) NOT NULL
);

CREATE TABLE dbo.Profesores (
    rpe_profesor INT NOT NULL PRIMARY KEY,
    abreviatura VARCHAR(20) NOT NULL,
    nombre VARCHAR(100) NOT NULL,
    apellido_paterno VARCHAR(100) NOT NULL,
    apellido_materno VARCHAR(100) NOT NULL
);

CREATE TABLE dbo.AutoridadesXCargos (
    id_autoridad_cargo INT NOT NULL,
    rpe_profesor INT NOT NULL,
    fecha_inicio DATE NULL,
    fecha_termino DATE NULL
);

CREATE TABLE dbo.FirmasXCostancia (
    id_constancia INT NOT NULL,
    id_autoridad_cargo INT NOT NULL,
    numero_aparicion INT NOT NULL,
    posgrado BIT NULL
);
