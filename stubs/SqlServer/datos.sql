-- DATOS DE EJEMPLO PARA EL SERVIDOR DE PRUEBA (se cargan después de sql/FirmasEnConstancias.sql).

INSERT INTO dbo.ConstanciasSIAE (id_constancia, descripcion, n_firmas) VALUES
    (1, 'CONSTANCIA DE ESTUDIOS', 1),
    (2, 'CONSTANCIA DE CALIFICACIONES', 2),
    (3, 'CONSTANCIA DE TERMINACION DE ESTUDIOS', 3),
    (4, 'CONSTANCIA DE SERVICIO SOCIAL', 2);

INSERT INTO dbo.AutoridadesCargos (id_autoridad_cargo, nombre_autoridad_cargo) VALUES
    (1, 'DIRECTOR DE LA FACULTAD'),
    (2, 'SECRETARIO ACADEMICO'),
    (3, 'SECRETARIO ESCOLAR'),
    (4, 'JEFE DE POSGRADO');

INSERT INTO dbo.Profesores (rpe_profesor, abreviatura, nombre, apellido_paterno, apellido_materno) VALUES
    (101, 'DR.', 'JUAN', 'PEREZ', 'LOPEZ'),
    (102, 'MTRA.', 'ANA', 'GARCIA', 'RUIZ'),
    (103, 'ING.', 'LUIS', 'MARTINEZ', 'SOTO'),
    (104, 'DRA.', 'MARIA', 'HERNANDEZ', 'DIAZ'),
    (105, 'LIC.', 'PEDRO', 'RAMIREZ', 'CRUZ');

-- El secretario académico 105 ya terminó su periodo; lo sucede 102.
INSERT INTO dbo.AutoridadesXCargos (id_autoridad_cargo, rpe_profesor, fecha_inicio, fecha_termino) VALUES
    (1, 101, '2022-01-01', '2099-12-31'),
    (2, 105, '2016-01-01', '2021-12-31'),
    (2, 102, '2022-01-01', '2099-12-31'),
    (3, 103, '2020-08-01', NULL),
    (4, 104, '2023-01-01', '2099-12-31');

INSERT INTO dbo.FirmasXCostancia (id_constancia, id_autoridad_cargo, numero_aparicion, posgrado) VALUES
    (1, 3, 1, 0),
    (2, 1, 1, 0),
    (2, 2, 2, 0),
    (2, 1, 1, 1),
    (2, 4, 2, 1),
    (3, 1, 1, 0),
    (3, 2, 2, 0),
    (3, 3, 3, 0);
